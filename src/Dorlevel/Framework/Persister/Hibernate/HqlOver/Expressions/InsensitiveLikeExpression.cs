using System;
using System.Linq.Expressions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    public class InsensitiveLikeExpression : I_NExpression
    {
        private string _property;
        private string _value;

        public InsensitiveLikeExpression(Expression<Func<object>> property, string value)
        {
            _property = ExpressionEvaluator.FindMemberExpression(property.Body);
            _value = value;
        }

        public InsensitiveLikeExpression(NProjection property, string value)
        {
            _property = property.ToHqlString();
            _value = value;
        }

        public InsensitiveLikeExpression(string property, string value)
        {
            _property = property;
            _value = value;
        }

        public string ToHqlString()
        {
            // Both sides are lowered, so "c.Name" with "'Ab%'" becomes "lower(c.Name) like
            // lower('Ab%')". The caller supplies quotes and wildcards.
            return "lower(" + _property + ") like lower(" + _value + ")";
        }
    }
}
