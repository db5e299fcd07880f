using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    public class NullExpression : I_NExpression
    {
        private string _left;

        public NullExpression(NProjection left)
        {
            _left = left.ToHqlString();
        }

        public NullExpression(string left)
        {
            _left = left;
        }

        /// <summary>
        /// Use this rather than EqualsExpression with "null", since "= null" never matches in SQL.
        /// </summary>
        public string ToHqlString()
        {
            return string.Format("{0} is null", _left);
        }
    }
}
