namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Wraps an already rendered fragment as-is; any prefix set is ignored, e.g. "count(p)".
    /// </summary>
    public class CountProjection : NProjection
    {
        private string _property;

        public CountProjection(string projection)
        {
            _property = projection;
        }

        public override string GetHqlString()
        {
            return "count(" + _property + ")";
        }
    }
}
