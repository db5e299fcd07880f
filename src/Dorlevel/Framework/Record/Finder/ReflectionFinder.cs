using System;
using System.Linq.Expressions;

namespace Dorlevel.Framework.Record.Finder
{
    /// <summary>
    /// İfadeden (x => x.Code) özellik adını bulur.
    /// </summary>
    public static class ReflectionFinder
    {
        public static string GetPropertyName<T>(Expression<Func<T, object>> expression)
        {
            Expression body = expression.Body;
            var unary = body as UnaryExpression;
            if (unary != null && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
            {
                body = unary.Operand;
            }
            var member = body as MemberExpression;
            if (member == null)
            {
                throw new ArgumentException("Expression is not a property access: " + expression, "expression");
            }
            return member.Member.Name;
        }
    }
}
