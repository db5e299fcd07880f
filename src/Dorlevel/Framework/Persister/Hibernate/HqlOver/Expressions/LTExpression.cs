namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    public class LTExpression : I_NExpression
    {
        private string _left;
        private string _right;

        /// <summary>
        /// Both sides go in verbatim, e.g. "o.Qty &lt; 5", with no quoting added.
        /// </summary>
        public LTExpression(string left, string right)
        {
            _left = left;
            _right = right;
        }

        public string ToHqlString()
        {
            return string.Format("{0} < {1}", _left, _right);
        }
    }
}
