namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Renders sum over a property, e.g. prefix "x", property "p" gives "sum($x$.p)".
    /// </summary>
    public class SumProjection : NProjection
    {
        private string _property;

        public SumProjection(string property)
        {
            _property = property;
        }

        public override string GetHqlString()
        {
            return "sum(" + GetPrefix() + _property + ")";
        }
    }
}
