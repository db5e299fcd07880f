namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Renders len over a property, e.g. prefix "x", property "p" gives "len($x$.p)".
    /// </summary>
    public class LengthProjection : NProjection
    {
        private string _property;

        public LengthProjection(string property)
        {
            _property = property;
        }

        public override string GetHqlString()
        {
            return "len(" + GetPrefix() + _property + ")";
        }
    }
}
