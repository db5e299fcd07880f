/*
 * Builds an HQL query string for entity type T by appending text fragments to six separate clause
 * buffers and assembling them in ToHqlString. Callers chain Select, join, Where/And/Or, GroupBy,
 * Having and OrderBy calls, each returning the same instance, while the Set* methods replace a
 * whole clause at once. Placeholders of the form "$TypeName$" are kept in an alias map, filled by
 * Initialize and by every join, and swapped for real aliases only when the final string is
 * rendered. Clone copies all clause text and the alias map so the copy can be extended without
 * touching the original.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Restrictions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions;
using Dorlevel.Framework.Entity;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    public sealed class HqlQuery<T> : IQueryBuilder, ICloneable
        where T : NEntity
    {
        /// <summary>
        /// Select, group and order entries are stored with trailing commas that ToHqlString trims;
        /// where and having text is appended exactly as given.
        /// </summary>
        StringBuilder _selectClause;
        StringBuilder _fromClause;
        StringBuilder _whereClause;
        StringBuilder _groupClause;
        StringBuilder _orderClause;
        StringBuilder _havingClause;
        Type _mainType;
        /// <summary>
        /// Alias of the root entity, used in the from clause and as the default select target when
        /// nothing has been selected.
        /// </summary>
        string _mainAlias;
        /// <summary>
        /// Maps a "$TypeName$" placeholder to its alias, keyed only by type name; registering a
        /// second alias for the same type makes Dictionary.Add throw ArgumentException.
        /// </summary>
        Dictionary<string, string> _aliasStore;

        //properties

        /// <summary>
        /// Selected Alias by user
        /// </summary>
        public string Alias
        {
            get { return _mainAlias; }
        }


        //constuctors
        internal HqlQuery(string alias, Dictionary<string, string> aliases)
        {
            // Used by Clone: the supplied map already holds the root placeholder, so Initialize
            // leaves it as is instead of adding it again.
            _mainAlias = alias;
            _aliasStore = aliases;
            Initialize();
        }

        internal HqlQuery(Expression<Func<T>> alias)
        {
            // The alias is whatever ExpressionEvaluator.FindMemberExpression returns for the
            // lambda body.
            _mainAlias = ExpressionEvaluator.FindMemberExpression( alias.Body);
            Initialize();
        }

        internal HqlQuery()
        {
            _mainAlias = "_root_";
            Initialize();
        }

        internal HqlQuery(string alias)
        {
            _mainAlias = alias;
            Initialize();
        }

        /// <summary>
        /// Must run after _mainAlias is set, because both the root placeholder entry and the from
        /// clause are built from it.
        /// </summary>
        private void Initialize()
        {
            _mainType = typeof(T);

            if (_aliasStore == null)
            {
                _aliasStore = new Dictionary<string, string>();
                // For an entity type named Order with alias "o", this maps "$Order$" to "o".
                _aliasStore.Add("$" + _mainType.Name + "$", _mainAlias);
            }

            _selectClause = new StringBuilder();
            _fromClause = new StringBuilder();
            _whereClause = new StringBuilder();
            _groupClause = new StringBuilder();
            _orderClause = new StringBuilder();
            _havingClause = new StringBuilder();

            // Continuing that case, the from clause starts as "Order as o", and joins append after
            // it.
            _fromClause.Append(_mainType.Name + " as " + _mainAlias);
        }


        //select
        public HqlQuery<T> Select(params NProjection[] select)
        {
            if (select == null)
                return this;

            foreach (NProjection  p in select)
            {
                // A GroupProjection is added to the group clause as well, so the same text ends up
                // in both select and group by.
                if (p is GroupProjection)
                {
                    GroupBy(new NProjection[] { p });
                }
                string proj = p.ToHqlString();
                // The trailing comma is removed by TrimEnd in ToHqlString.
                _selectClause.Append(proj).Append(",");
            }

            return this;
        }

        public HqlQuery<T> Select(params Expression<Func<object>>[] select)
        {
            if (select == null)
                return this;

            foreach (Expression<Func<object>> exp in select)
            {
                // Each expression contributes the member path FindMemberExpression extracts,
                // followed by a comma.
                _selectClause.Append( ExpressionEvaluator.FindMemberExpression(exp.Body) ).Append(",");
            }

            return this;
        }

        public HqlQuery<T> Select(params Expression<Func<T, object>>[] select)
        {
            if (select == null)
                return this;

            foreach (Expression<Func<T, object>> exp in select)
            {
                _selectClause.Append(ExpressionEvaluator.FindMemberExpression(exp.Body)).Append(",");
            }

            return this;
        }

        public HqlQuery<T> Select<U>(params Expression<Func<U, object>>[] select)
        {
            if (select == null)
                return this;

            foreach (Expression<Func<U, object>> exp in select)
            {
                _selectClause.Append(ExpressionEvaluator.FindMemberExpression(exp.Body)).Append(",");
            }

            return this;
        }

        public HqlQuery<T> Select(params string[] select)
        {
            if (select == null)
                return this;

            foreach (string exp in select)
            {
                _selectClause.Append( exp ).Append(",");
            }

            return this;
        }

        /// <summary>
        /// Replaces everything selected so far; passing an empty string makes ToHqlString fall back
        /// to selecting the main alias.
        /// </summary>
        public HqlQuery<T> SetSelect(string select)
        {
            _selectClause = new StringBuilder(select);
            return this;
        }

        //join
        public HqlQuery<T> InnerJoin<U>(Expression<Func<object>> exp, Expression<Func<U>> alias, bool fetch = false)
        {
            string aliasTemp = ExpressionEvaluator.FindMemberExpression(alias.Body);
            // With fetch true the fragment reads " inner join fetch <path> as <alias>"; with false
            // the format inserts an empty string and gives " inner join <path> as <alias>".
            _fromClause.AppendFormat(" inner join{0} {1} as {2}", fetch ? " fetch" : "", ExpressionEvaluator.FindMemberExpression(exp.Body), aliasTemp);
            // Registers the join alias under U's placeholder; this throws if U is already
            // registered, including when U is T itself.
            _aliasStore.Add("$" + typeof(U).Name + "$", aliasTemp);
            return this;
        }

        public HqlQuery<T> InnerJoin<U>(string exp, string alias, bool fetch = false)
        {
            // The string overload inserts exp and alias verbatim, without parsing.
            _fromClause.AppendFormat(" inner join{0} {1} as {2}", fetch ? " fetch" : "", exp, alias);
            _aliasStore.Add("$" + typeof(U).Name + "$", alias);
            return this;
        }

        //left join
        public HqlQuery<T> LeftJoin<U>(Expression<Func<object>> exp, Expression<Func<U>> alias, bool fetch = false)
        {
            string aliasTemp = ExpressionEvaluator.FindMemberExpression(alias.Body);
            _fromClause.AppendFormat(" left join{0} {1} as {2}", fetch ? " fetch" : "", ExpressionEvaluator.FindMemberExpression(exp.Body), aliasTemp);
            _aliasStore.Add("$" + typeof(U).Name + "$", aliasTemp);
            return this;
        }

        public HqlQuery<T> LeftJoin<U>(string exp, string alias, bool fetch = false)
        {
            _fromClause.AppendFormat(" left join{0} {1} as {2}", fetch ? " fetch" : "", exp, alias);
            _aliasStore.Add("$" + typeof(U).Name + "$", alias);
            return this;
        }

        //right join
        public HqlQuery<T> RightJoin<U>(Expression<Func<object>> exp, Expression<Func<U>> alias)
        {
            string aliasTemp = ExpressionEvaluator.FindMemberExpression(alias.Body);
            // Right and full joins take no fetch flag, so their fragment is always " right join
            // <path> as <alias>" or the full join equivalent.
            _fromClause.AppendFormat(" right join {0} as {1}", ExpressionEvaluator.FindMemberExpression(exp.Body), aliasTemp);
            _aliasStore.Add("$" + typeof(U).Name + "$", aliasTemp);
            return this;
        }

        public HqlQuery<T> RightJoin<U>(string exp, string alias)
        {
            _fromClause.AppendFormat(" right join {0} as {1}", exp, alias);
            _aliasStore.Add("$" + typeof(U).Name + "$", alias);
            return this;
        }

        //full join
        public HqlQuery<T> FullJoin<U>(Expression<Func<object>> exp, Expression<Func<U>> alias)
        {
            string aliasTemp = ExpressionEvaluator.FindMemberExpression(alias.Body);
            _fromClause.AppendFormat(" full join {0} as {1}", ExpressionEvaluator.FindMemberExpression(exp.Body), aliasTemp);
            _aliasStore.Add("$" + typeof(U).Name + "$", aliasTemp);
            return this;
        }

        public HqlQuery<T> FullJoin<U>(string exp, string alias)
        {
            _fromClause.AppendFormat(" full join {0} as {1}", exp, alias);
            _aliasStore.Add("$" + typeof(U).Name + "$", alias);
            return this;
        }

        public HqlQuery<T> SetJoin(string join)
        {
            // Replaces the entire from clause, including the root "Type as alias" part, so the
            // text must begin with the root entity; the alias map is not changed.
            _fromClause = new StringBuilder(join);
            return this;
        }

        //where
        public HqlQuery<T> Where(NRestriction restriction)
        {
            // Where appends with no separator, so a second Where call runs straight into the
            // first; later conditions go through And or Or.
            _whereClause.Append(restriction.ToHqlString());
            return this;
        }

        public HqlQuery<T> Where(I_NExpression expression)
        {
            _whereClause.Append( expression.ToHqlString() );
            return this;
        }

        public HqlQuery<T> Where(Expression<Func<bool>> exp)
        {
            // ProcessExpression turns the whole boolean lambda into HQL text, not just a member
            // path.
            _whereClause.Append(ExpressionEvaluator.ProcessExpression(exp));

            return this;
        }

        public HqlQuery<T> Where(string exp)
        {
            _whereClause.Append(exp);
            return this;
        }

        public HqlQuery<T> SetWhere(string where)
        {
            _whereClause = new StringBuilder(where);
            return this;
        }

        public HqlQuery<T> And(NRestriction restriction)
        {
            // And inserts " and " without parentheses, so a chain mixing And and Or is grouped by
            // HQL operator precedence, where and binds tighter than or.
            _whereClause.Append(" and ").Append(restriction.ToHqlString());
            return this;
        }

        public HqlQuery<T> And(I_NExpression expression)
        {
            _whereClause.Append(" and ").Append(expression.ToHqlString());
            return this;
        }

        public HqlQuery<T> And(Expression<Func<bool>> exp)
        {
            _whereClause.Append(" and ").Append(ExpressionEvaluator.ProcessExpression(exp));
            return this;
        }

        /// <summary>
        /// The generic overload lets the condition be written against a parameter of type U and
        /// goes through the same ProcessExpression.
        /// </summary>
        public HqlQuery<T> And<U>(Expression<Func<U, bool>> exp)
        {
            _whereClause.Append(" and ").Append(ExpressionEvaluator.ProcessExpression(exp));
            return this;
        }

        public HqlQuery<T> And(string exp)
        {
            _whereClause.Append(" and ").Append(exp);
            return this;
        }

        public HqlQuery<T> Or(NRestriction restriction)
        {
            // Like And, this joins the restriction text with no grouping around either side.
            _whereClause.Append(" or ").Append(restriction.ToHqlString());
            return this;
        }

        public HqlQuery<T> Or(I_NExpression expression)
        {
            _whereClause.Append(" or ").Append(expression.ToHqlString());
            return this;
        }

        public HqlQuery<T> Or(Expression<Func<bool>> exp)
        {
            _whereClause.Append(" or ").Append(ExpressionEvaluator.ProcessExpression(exp));
            return this;
        }

        public HqlQuery<T> Or(string exp)
        {
            _whereClause.Append(" or ").Append(exp);
            return this;
        }

        public HqlQuery<T> Or<U>(Expression<Func<U, bool>> exp)
        {
            _whereClause.Append(" or ").Append(ExpressionEvaluator.ProcessExpression(exp));
            return this;
        }

        //group
        public HqlQuery<T> GroupBy(string property)
        {
            // This overload appends the text as given with no trailing comma, so when combining it
            // with other GroupBy calls the caller supplies the separators.
            _groupClause.Append(property);
            return this;
        }

        public HqlQuery<T> GroupBy(params Expression<Func<object>>[] exps)
        {
            // Each member path is followed by a comma that ToHqlString trims.
            foreach (Expression<Func<object>> exp in exps)
            {
                _groupClause.Append(ExpressionEvaluator.FindMemberExpression(exp.Body)).Append(",");
            }

            return this;
        }

        public HqlQuery<T> GroupBy(params NProjection[] projections)
        {
            foreach (NProjection p in projections)
            {
                _groupClause.Append(p.ToHqlString()).Append(",");
            }

            return this;
        }

        public HqlQuery<T> SetGroupBy(string groupBy)
        {
            _groupClause = new StringBuilder(groupBy);
            return this;
        }

        //order
        public HqlQuery<T> OrderBy(Expression<Func<object>> exp, OrderType orderType)
        {
            // orderType.ToString() writes the enum member name after the path, e.g. "o.Date Asc,"
            // for OrderType.Asc.
            _orderClause.Append(ExpressionEvaluator.FindMemberExpression(exp.Body) + " " + orderType.ToString()).Append(",");

            return this;
        }

        public HqlQuery<T> OrderBy(NProjection projection, OrderType orderType)
        {
            _orderClause.Append(projection.ToHqlString() + " " + orderType.ToString() + ",");

            return this;
        }

        public HqlQuery<T> OrderBy(Expression<Func<object>> exp)
        {
            // Without an explicit direction, ordering is ascending.
            return OrderBy(exp, OrderType.Asc);
        }

        public HqlQuery<T> OrderBy(NProjection projection)
        {
            return OrderBy(projection, OrderType.Asc);
        }

        public HqlQuery<T> SetOrderBy(string orderBy)
        {
            _orderClause = new StringBuilder(orderBy);
            return this;
        }

        //having
        public HqlQuery<T> Having(NRestriction restriction)
        {
            // Having appends raw text like Where, so repeated calls run together without a
            // connector.
            _havingClause.Append(restriction.ToHqlString());
            return this;
        }

        public HqlQuery<T> Having(I_NExpression expression)
        {
            _havingClause.Append(expression.ToHqlString());
            return this;
        }

        public HqlQuery<T> Having(Expression<Func<bool>> exp)
        {
            _havingClause.Append(ExpressionEvaluator.ProcessExpression(exp));

            return this;
        }

        public HqlQuery<T> Having(string exp)
        {
            _havingClause.Append(exp);
            return this;
        }

        /// <summary>
        /// Replaces the having clause text wholesale.
        /// </summary>
        public HqlQuery<T> SetHaving(string where)
        {
            _havingClause = new StringBuilder(where);
            return this;
        }


        //to hql string
        public string ToHqlString()
        {
            string hql;

            // When nothing was selected the query selects the main alias, e.g. "select o from
            // Order as o".
            string selectClause = _selectClause.Length > 0 ? _selectClause.ToString().TrimEnd(new char[] { ',', ' ' }) : this._mainAlias;

            hql = "select " + selectClause;
            // The from clause is always emitted; every other clause after it is added only when
            // its buffer is non-empty.
            hql += " from " + _fromClause.ToString();

            if (_whereClause.Length > 0)
            {
                hql += " where " + _whereClause.ToString();
            }

            if (_groupClause.Length > 0)
            {
                // TrimEnd removes the whole run of trailing commas and spaces, so "a,b," becomes
                // "a,b".
                hql += " group by " + _groupClause.ToString().TrimEnd(new char[] { ',', ' ' });
            }

            // Having follows group by and precedes order by, matching HQL clause order.
            if (_havingClause.Length > 0)
            {
                hql += " having " + _havingClause.ToString().TrimEnd(new char[] { ',', ' ' });
            }

            if (_orderClause.Length > 0)
            {
                hql += " order by " + _orderClause.ToString().TrimEnd(new char[] { ',', ' ' });
            }

            // Every placeholder is replaced across the whole assembled string, string literals
            // included, so "$Order$.Total > 10" becomes "o.Total > 10".
            foreach (string key in _aliasStore.Keys)
            {
                hql = hql.Replace(key, _aliasStore[key]);
            }

            return hql;
        }

        public object Clone()
        {
            // The alias map is copied into a new Dictionary, so joins added to the clone do not
            // register aliases in the original.
            HqlQuery<T> query = new HqlQuery<T>(this._mainAlias, new Dictionary<string, string>(this._aliasStore));

            // Overwrites the "Type as alias" clause the constructor built with the original's full
            // from text, joins included.
            query.SetJoin(_fromClause.ToString());
            // Each clause is copied as a string into a new StringBuilder, so later appends on
            // either query leave the other untouched.
            query.SetSelect(_selectClause.ToString());
            query.SetWhere(_whereClause.ToString());
            query.SetGroupBy(_groupClause.ToString());
            query.SetOrderBy(_orderClause.ToString());
            query.SetHaving(_havingClause.ToString());

            return query;
        }
    }
}
