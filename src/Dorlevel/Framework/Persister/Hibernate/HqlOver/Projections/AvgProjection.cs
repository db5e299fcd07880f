namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Renders avg over a property, e.g. prefix "x", property "p" gives "avg($x$.p)".
    /// </summary>
    public class AvgProjection : NProjection
    {
        private string _property;

        public AvgProjection(string property)
        {
            _property = property;
        }

        public override string GetHqlString()
        {
            return "avg(" + GetPrefix() + _property + ")";
        }
    }
}
