namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Joins two fragments with ||, e.g. "a || b". Any prefix set is ignored.
    /// </summary>
    public class ConcatProjection : NProjection
    {
        private string _left;
        private string _right;

        public ConcatProjection(string left, string right)
        {
            _left = left;
            _right = right;
        }

        public override string GetHqlString()
        {
            return _left + " || " + _right;
        }
    }
}
