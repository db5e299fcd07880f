namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Emits substring with the given property and numbers; any prefix set is ignored.
    /// </summary>
    public class SubstringProjection : NProjection
    {
        private string _property;
        private int _startIndex;
        private int _length;

        public SubstringProjection(string property, int startIndex, int length)
        {
            _property = property;
            _startIndex = startIndex;
            _length = length;
        }

        public override string GetHqlString()
        {
            // Values are emitted unchecked, e.g. "p", 2, 3 gives "substring(p,2,3)".
            return string.Format("substring({0},{1},{2})", _property, _startIndex, _length);
        }
    }
}
