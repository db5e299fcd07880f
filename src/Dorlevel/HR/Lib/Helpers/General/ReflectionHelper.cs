/*
 * Turns a property or field into a display label, taking the DisplayName of a display-name
 * attribute when the member carries one and otherwise the member's own name. The lambda overload
 * reads HRDisplayNameAttribute, while the MemberInfo overload reads NDisplayNameAttribute.
 */
namespace Dorlevel.HR.Lib.Helpers.General
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using Dorlevel.Framework.Entity.Attributes;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.HR.Entity.Attributes;

    public class ReflectionHelper
    {
        public static string GetDisplayName<T>(Expression<System.Func<T, object>> expression)
        {
            MemberInfo memberInfo = GetMemberInfo<T>(expression);
            // SingleOrDefault throws when more than one matching attribute is found, and inherited
            // attributes are included in the search.
            HRDisplayNameAttribute attribute = memberInfo.GetCustomAttributes(typeof(HRDisplayNameAttribute), true).SingleOrDefault() as HRDisplayNameAttribute;
            if (attribute.Assigned())
            {
                return attribute.DisplayName;
            }

            return memberInfo.Name;
        }

        public static string GetDisplayName(MemberInfo member)
        {
            var attribute = member.GetCustomAttributes(typeof(NDisplayNameAttribute), true).SingleOrDefault();
            if (attribute.Assigned())
            {
                return ((NDisplayNameAttribute)attribute).DisplayName;
            }

            return member.Name;
        }

        private static MemberInfo GetMemberInfo<T>(Expression<System.Func<T, object>> expression)
        {
            // With Func<T, object>, a value-type member such as an int property arrives wrapped in
            // a Convert UnaryExpression, so it is unwrapped here; a reference-type member arrives
            // as a plain MemberExpression.
            if (expression.Body is UnaryExpression)
            {
                UnaryExpression unaryExpression = (UnaryExpression)expression.Body;
                if (unaryExpression.Operand is MemberExpression)
                {
                    return ((MemberExpression)unaryExpression.Operand).Member;
                }
            }
            else if (expression.Body is MemberExpression)
            {
                return ((MemberExpression)expression.Body).Member;
            }

            // Any other body, such as a method call like x => x.ToString(), ends here.
            throw new ArgumentException("invalid expression");
        }
    }
}
