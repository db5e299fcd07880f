using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    public class NotNullExpressions : I_NExpression
    {
        private string _left;

        public NotNullExpressions(NProjection left)
        {
            _left = left.ToHqlString();
        }

        public NotNullExpressions(string left)
        {
            _left = left;
        }

        /// <summary>
        /// Renders "x is not null". A comparison with != null never matches in SQL.
        /// </summary>
        public string ToHqlString()
        {
            return string.Format("{0} is not null", _left);
        }
    }
}
