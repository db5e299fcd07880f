namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Emits the optionally prefixed property alone; no keyword or function is added.
    /// </summary>
    public class GroupProjection : NProjection
    {
        private string _property;

        public GroupProjection(string property)
        {
            _property = property;
        }

        public override string GetHqlString()
        {
            return GetPrefix() + _property;
        }
    }
}
