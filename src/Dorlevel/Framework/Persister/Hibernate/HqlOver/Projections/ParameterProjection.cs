namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Renders a named parameter, e.g. "id" gives ":id".
    /// </summary>
    public class ParameterProjection : NProjection
    {
        private string _parameter;

        public ParameterProjection(string parameterName)
        {
            _parameter = parameterName;
        }

        public override string GetHqlString()
        {
            return string.Format(":{0}", _parameter);
        }
    }
}
