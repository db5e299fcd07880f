using System;
using System.Linq;
using System.Linq.Expressions;
using NHibernate.Hql;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    public class InExpression : I_NExpression
    {
        private string _left;
        private string[] _inPart;

        public InExpression(string left, params NProjection[] inPart)
        {
            _left = left;
            _inPart = new string[inPart.Length];
            for (int i = 0; i < inPart.Length; i++)
            {
                _inPart[i] = inPart[i].ToHqlString();
            }
        }

        /// <summary>
        /// Each value is formatted by ProcessValue, so callers pass raw values here rather than HQL
        /// text.
        /// </summary>
        public InExpression(string left, params object[] inPart)
        {
            _left = left;
            _inPart = new string[inPart.Length];

            for (int i = 0; i < inPart.Length; i++)
            {
                _inPart[i] = HqlHelper.ProcessValue(inPart[i]);
            }
        }

        /// <summary>
        /// String arguments bind here instead of the object overload, so they skip ProcessValue and
        /// go in verbatim. The caller's array is kept, not copied.
        /// </summary>
        public InExpression(string left, params string[] inPart)
        {
            _left = left;
            _inPart = inPart;
        }

        public InExpression(string left, params Expression<Func<object>>[] inPart)
        {
            _left = left;
            _inPart = new string[inPart.Length];
            for (int i = 0; i < inPart.Length; i++)
            {
                _inPart[i] = ExpressionEvaluator.FindMemberExpression(inPart[i].Body);
            }
        }

        public string ToHqlString()
        {
            // Items join with a bare comma: ["1","2"] gives "x in (1,2)", and an empty list gives
            // "x in ()".
            return string.Format("{0} in ({1})", _left, string.Join(",", _inPart));
        }
    }
}
