using System.Linq;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Renders a constructor call, e.g. type "T" with "a","b" gives "new T(a,b)".
    /// </summary>
    public class NewProjection : NProjection
    {
        private string _typeName;
        private string[] _projections;

        public NewProjection(string typeName, params string[] projections)
        {
            _typeName = typeName;
            _projections = projections;
        }

        public override string GetHqlString()
        {
            // Items are joined with commas and no spaces; no items gives "new T()".
            return string.Format("new {0}({1})", _typeName, string.Join(",", _projections));
        }
    }
}
