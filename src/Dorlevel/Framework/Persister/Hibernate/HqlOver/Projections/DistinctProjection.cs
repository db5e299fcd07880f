namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Emits "distinct " before the property; any prefix set is ignored.
    /// </summary>
    public class DistinctProjection : NProjection
    {
        private string _property;

        public DistinctProjection(string property)
        {
            _property = property;
        }

        public override string GetHqlString()
        {
            return "distinct " + _property;
        }
    }
}
