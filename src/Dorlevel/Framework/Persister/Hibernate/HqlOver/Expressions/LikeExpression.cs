using System;
using System.Linq.Expressions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    public class LikeExpression : I_NExpression
    {
        private string _property;
        private string _value;

        public LikeExpression(Expression<Func<object>> property, string value)
        {
            _property = ExpressionEvaluator.FindMemberExpression(property.Body);
            _value = value;
        }

        public LikeExpression(NProjection property, string value)
        {
            _property = property.ToHqlString();
            _value = value;
        }

        public LikeExpression(string property, string value)
        {
            _property = property;
            _value = value;
        }

        public string ToHqlString()
        {
            // No quotes or wildcards are added: the value "'ab%'" yields "p.Code like 'ab%'", so a
            // bare ab is not a literal.
            return _property + " like " + _value;
        }
    }
}
