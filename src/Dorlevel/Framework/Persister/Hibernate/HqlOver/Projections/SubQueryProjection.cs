using System;
using System.Linq.Expressions;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Wraps a subquery in parentheses, optionally followed by an as-clause from its own alias.
    /// </summary>
    public class SubQueryProjection<T> : NProjection
    {
        private string _query;
        private string _alias; 

        /// <summary>
        /// The builder is rendered here, so changes made to it afterwards are not reflected.
        /// </summary>
        public SubQueryProjection(IQueryBuilder subQuery)
        {
            _query = subQuery.ToHqlString();
        }

        public SubQueryProjection(string subQuery)
        {
            _query = subQuery;
        }

        public SubQueryProjection(IQueryBuilder subQuery, Expression<Func<object>> alias)
        {
            _query = subQuery.ToHqlString();
            // Only the member path of the lambda body is used as the alias.
            _alias  = ExpressionEvaluator.FindMemberExpression(alias.Body);
        }

        public SubQueryProjection(IQueryBuilder subQuery, string alias)
        {
            _query = subQuery.ToHqlString();
            _alias = alias;
        }

        public SubQueryProjection(string subQuery, string alias)
        {
            _query = subQuery;
            _alias = alias;
        }
        
        public override string GetHqlString()
        {
            // Without an alias, the output still ends in a space after the closing parenthesis.
            return "(" + _query + ") " +  (string.IsNullOrEmpty(_alias) ? "" : "as "+ _alias);
        }
    }
}
