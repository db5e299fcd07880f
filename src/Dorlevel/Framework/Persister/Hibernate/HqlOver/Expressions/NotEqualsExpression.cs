using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    public class NotEqualsExpression : I_NExpression
    {
        private string _left;
        private string _right;

        public NotEqualsExpression(NProjection left, NProjection right)
        {
            _left = left.ToHqlString();
            _right = right.ToHqlString();
        }

        public NotEqualsExpression(string left, string right)
        {
            _left = left;
            _right = right;
        }

        public string ToHqlString()
        {
            // Gives e.g. "a.State != 2". As in SQL, a null operand matches nothing, so test nulls
            // with NotNullExpressions.
            return string.Format("{0} != {1}", _left, _right);
        }
    }
}
