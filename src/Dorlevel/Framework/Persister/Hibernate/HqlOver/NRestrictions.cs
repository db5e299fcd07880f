using Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Restrictions;
using Dorlevel.Framework.Persister.Hibernate.QueryOver;
using System;
using System.Linq.Expressions;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    /// <summary>
    /// Static entry points that turn lambdas, strings or projections into HQL fragments for
    /// restrictions and comparisons.
    /// </summary>
    public static class NRestrictions
    {
        /// <summary>
        /// The expression is rendered to HQL at this call, so later changes to it are not seen.
        /// </summary>
        public static NRestriction Where(I_NExpression exp)
        {
            return new NRestriction(exp.ToHqlString());
        }

        /// <summary>
        /// The string is used verbatim as the restriction text.
        /// </summary>
        public static NRestriction Where(string exp)
        {
            return new NRestriction(exp);
        }

        public static NRestriction Where(Expression<Func<bool>> exp)
        {
            return new NRestriction(ExpressionEvaluator.ProcessExpression(exp));
        }

        public static NRestriction Where<T>(Expression<Func<T, bool>> exp)
        {
            return new NRestriction(ExpressionEvaluator.ProcessExpression<T>(exp));
        }

        /// <summary>
        /// Yields a restriction with no initial text.
        /// </summary>
        public static NRestriction Where()
        {
            return new NRestriction();
        }

        /// <summary>
        /// Only the member path of the lambda body is kept.
        /// </summary>
        public static NExpressions On(Expression<Func<object>> property)
        {
            return new NExpressions(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NExpressions On<T>(Expression<Func<T, object>> property)
        {
            return new NExpressions(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NExpressions On(string property)
        {
            return new NExpressions(property);
        }

        /// <summary>
        /// The property goes through NProjections.Property&lt;T&gt; before rendering.
        /// </summary>
        public static NExpressions On<T>(string property)
        {
            return new NExpressions(NProjections.Property<T>(property).ToHqlString());
        }

        /// <summary>
        /// Uses ToHqlString, so " as Alias" is included when the projection has an alias.
        /// </summary>
        public static NExpressions On(NProjection property)
        {
            return new NExpressions(property.ToHqlString());
        }
    }
}
