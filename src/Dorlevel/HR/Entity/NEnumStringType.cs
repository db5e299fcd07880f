/*
 * Converts the enum T to and from database values for NHibernate, building on EnumStringType. A
 * member marked with NDBValueAttribute is written as that attribute's Value, and an unmarked
 * member is written as its integer. GetInstance does the reverse: it checks the members in order
 * and returns the first match.
 */
using System;
using System.Linq;
using System.Reflection;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Utils.Extensions;
using NHibernate.Type;

namespace Dorlevel.HR.Entity
{
    public class NEnumStringType<T> : EnumStringType
    {
        public NEnumStringType()
            : base(typeof(T))
        {
        }

        public override object GetValue(object code)
        {
            Type enumType = typeof(T);
            Enum enumValue = (Enum)code;
            FieldInfo field = enumType.GetField(enumValue.ToString());
            // SingleOrDefault returns null when the attribute is absent and throws when a member
            // carries it more than once.
            object dbValue = field.GetCustomAttributes(typeof(NDBValueAttribute), false).SingleOrDefault();
            if (!CommonExtension.Assigned(dbValue))
            {
                // An unmarked member with value 3 is written as 3.
                return Convert.ToInt32(enumValue);
            }

            return ((NDBValueAttribute)dbValue).Value;
        }

        public override object GetInstance(object code)
        {
            Type enumType = typeof(T);
            foreach (Enum enumValue in Enum.GetValues(enumType))
            {
                FieldInfo field = enumType.GetField(enumValue.ToString());
                object dbValue = field.GetCustomAttributes(typeof(NDBValueAttribute), false).SingleOrDefault();
                // Equals on the attribute's Value does no conversion, so the column value has to
                // compare equal as it is.
                if (CommonExtension.Assigned(dbValue) && ((NDBValueAttribute)dbValue).Value.Equals(code))
                {
                    return enumValue;
                }

                // Unmarked members are compared as text, so member value 2 matches a column value
                // of 2 or "2".
                if (!CommonExtension.Assigned(dbValue) && Convert.ToInt32(enumValue).ToString().Equals(Convert.ToString(code)))
                {
                    return enumValue;
                }
            }

            // When no member matches, the method returns null and does not throw.
            return null;
        }
    }
}
