using System;
using System.Linq.Expressions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions
{
    public class NotInExpression : I_NExpression
    {
        private string _left;
        private string[] _inPart;

        public NotInExpression(string left, params NProjection[] inPart)
        {
            _left = left;
            _inPart = new string[inPart.Length];
            for (int i = 0; i < inPart.Length; i++)
            {
                _inPart[i] = inPart[i].ToHqlString();
            }
        }

        /// <summary>
        /// Values are formatted by ProcessValue, so pass raw values here, not HQL text.
        /// </summary>
        public NotInExpression(string left, params object[] inPart)
        {
            _left = left;
            _inPart = new string[inPart.Length];

            for (int i = 0; i < inPart.Length; i++)
            {
                _inPart[i] = HqlHelper.ProcessValue(inPart[i]);
            }
        }

        /// <summary>
        /// String arguments bind here ahead of the object overload, so they are not processed. The
        /// caller's array is stored as is.
        /// </summary>
        public NotInExpression(string left, params string[] inPart)
        {
            _left = left;
            _inPart = inPart;
        }

        public NotInExpression(string left, params Expression<Func<object>>[] inPart)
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
            // Items join with a bare comma: ["1","2"] gives "x not in (1,2)", and an empty list
            // gives "x not in ()".
            return string.Format("{0} not in ({1})", _left, string.Join(",", _inPart));
        }
    }
}
