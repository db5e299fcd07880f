using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    /// <summary>
    /// Renders a range test whose two bounds are emitted inline in the order min, then max.
    /// </summary>
    public class BetweenExpression : I_NExpression
    {
        private string _property;
        private string _min;
        private string _max;


        /// <summary>
        /// Bounds are inclusive as in SQL, so min "18" and max "65" give "x.Age between 18 and 65".
        /// </summary>
        public BetweenExpression(NProjection property, NProjection min, NProjection max)
        {
            _property = property.ToHqlString();
            _min = min.ToHqlString();
            _max = max.ToHqlString();
        }

        /// <summary>
        /// The strings go into the HQL verbatim, so literals must already be quoted.
        /// </summary>
        public BetweenExpression(string property, string min, string max)
        {
            _property = property;
            _min = min;
            _max = max;
        }

        public string ToHqlString()
        {
            return string.Format("{0} between {1} and {2}", _property, _min, _max);
        }
    }
}
