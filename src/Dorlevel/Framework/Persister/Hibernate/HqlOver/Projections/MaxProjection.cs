namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Renders max over a property, e.g. prefix "x", property "p" gives "max($x$.p)".
    /// </summary>
    public class MaxProjection : NProjection
    {
        private string _property;

        public MaxProjection(string property)
        {
            _property = property;
        }

        public override string GetHqlString()
        {
            return "max(" + GetPrefix() + _property + ")";
        }
    }
}
