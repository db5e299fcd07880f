namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Renders the plain property, e.g. prefix "x", property "p" gives "$x$.p".
    /// </summary>
    public class NPropertyProjection : NProjection
    {
        private string _property;

        public NPropertyProjection(string property)
        {
            _property = property;
        }

        public override string GetHqlString()
        {
            return GetPrefix() + _property;
        }
    }
}
