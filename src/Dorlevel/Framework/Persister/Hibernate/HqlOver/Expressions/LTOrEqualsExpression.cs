using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    public class LTOrEqualsExpression : I_NExpression
    {
        private string _left;
        private string _right;

        public LTOrEqualsExpression(NProjection left, NProjection right)
        {
            _left = left.ToHqlString();
            _right = right.ToHqlString();
        }

        /// <summary>
        /// Strings go in verbatim; the projection overload renders each side through ToHqlString
        /// before storing it.
        /// </summary>
        public LTOrEqualsExpression(string left, string right)
        {
            _left = left;
            _right = right;
        }

        public string ToHqlString()
        {
            return string.Format("{0} <= {1}", _left, _right);
        }
    }
}
