/*
 * Turns values into HQL literal text. Strings that look like parameter references, such as ":id",
 * pass through as they are, and other strings are quoted. Decimal, double, float and DateTime
 * values go through NProjections.Constant, and anything else uses its ToString.
 */
using System;
using System.Linq.Expressions;
using NHibernate.Hql;


namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    public static class HqlHelper
    {
        public static string ProcessStringValue(string value)
        {
            //In case of nhibernate filter!
            if (IsParameterReference(value))
            {
                return value;
            }
            else
            {
                // Doubling each single quote keeps the literal closed, so O'Neil becomes
                // 'O''Neil'.
                return "'" + value.Replace("'", "''") + "'";
            }
        }

        private static bool IsParameterReference(string value)
        {
            // Uses the same rule as ExpressionEvaluator: a colon followed by at least one letter,
            // digit, underscore or dot, and nothing else.
            if (value.Length < 2 || value[0] != ':')
                return false;
            for (int i = 1; i < value.Length; i++)
            {
                char c = value[i];
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.')
                    return false;
            }
            return true;
        }

        public static string ProcessValue(object value)
        {
            if (value is string)
                return ProcessStringValue((string)value);
            else if (value is decimal || value is double || value is float || value is DateTime)
                return NProjections.Constant(value).ToHqlString();
            else
                return value.ToString();
        }

    }
}
