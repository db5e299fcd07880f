using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    public class NotExpression : I_NExpression
    {
        private string _exp;

        public NotExpression(NProjection expression)
        {
            _exp = expression.ToHqlString();
        }

        public NotExpression(string expression)
        {
            _exp = expression;
        }

        public string ToHqlString()
        {
            // No parentheses are added, and not binds tighter than and/or, so the caller must wrap
            // compound expressions.
            return string.Format("not {0}", _exp);
        }
    }
}
