namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Renders min over a property, e.g. prefix "x", property "p" gives "min($x$.p)".
    /// </summary>
    public class MinProjection : NProjection
    {
        private string _property;

        public MinProjection(string property)
        {
            _property = property;
        }

        public override string GetHqlString()
        {
            return "min(" + GetPrefix() + _property + ")";
        }
    }
}
