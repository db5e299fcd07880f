/*
 * Renders three raw HQL fragments into a case-when expression, with an optional alias.
 */
namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    internal class ConditionalProjection : NProjection
    {
        private string _condition;
        private string _whenTrue;
        private string _whenFalse;
        private string _alias;

        public ConditionalProjection(string exp, string whenTrue, string whenFalse, string alias = null)
        {
            _condition = exp;
            _whenTrue = whenTrue;
            _whenFalse = whenFalse;
            _alias = alias;
        }

        public override string GetHqlString()
        {
            // For condition "x > 1", branches "1" and "0" and alias "flag", this gives "case when
            // (x > 1) then 1 else 0 end as flag"; with a null or empty alias the text ends after
            // "end".
            return string.Format("case when ({0}) then {1} else {2} end {3}",
                _condition,
                _whenTrue,
                _whenFalse, string.IsNullOrEmpty(_alias) ? "" : "as " + _alias);
        }
    }
}
