using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Linq;
using System.Reflection;

namespace Dorlevel.Framework.Entity
{
    public static class EntityExtensions
    {
        public static string ValueToString(this Enum @enum)
        {
            Type type = @enum.GetType();
            // GetField returns null for a value with no named member, such as (MyEnum)99, and that
            // yields an empty string.
            FieldInfo info = type.GetField(@enum.ToString());

            if (info.Assigned())
            {
                NDBValueAttribute[] descriptions = info.GetCustomAttributes(typeof(NDBValueAttribute), false) as NDBValueAttribute[];
                if (descriptions != null && descriptions.Length > 0)
                {
                    return descriptions[0].Value.ToString();
                }

                // Without NDBValueAttribute the numeric value is used, so a member equal to 3
                // gives "3".
                return Convert.ToInt32(@enum).ToString();
            }

            return string.Empty;
        }

        public static T StringToEnum<T>(this char value)
        {
            return StringToEnum<T>(value.ToString());
        }

        /// <summary>
        /// Matches the NDBValue text, not the member name, ignoring case. No match, or a T that is
        /// not an enum, returns default(T).
        /// </summary>
        public static T StringToEnum<T>(this string value)
        {
            if (!typeof(T).IsEnum)
                return default(T);

            foreach (var field in typeof(T).GetFields())
            {
                NDBValueAttribute attribute = (NDBValueAttribute)field.GetCustomAttributes(typeof(NDBValueAttribute), false).FirstOrDefault();
                if (attribute.Assigned() && string.Equals(attribute.Value.ToString(), value, StringComparison.InvariantCultureIgnoreCase))
                    return (T)Enum.Parse(typeof(T), field.Name);
            }

            return default(T);
        }

        public static int ToInt(this Enum enumValue)
        {
            return Convert.ToInt32(enumValue);
        }
    }
}
