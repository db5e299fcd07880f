/*
 * Maps enum members to database values and back. A member's NDBValueAttribute value is used when
 * it has one, otherwise its integer value. Both directions use reflection on the enum's fields and
 * share one concurrent cache, keyed by the hash of a string built from the type's full name and
 * the member or value, so repeated lookups skip reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using NHibernate.Util;

namespace Dorlevel.Framework.Entity.Attributes.EnumAnnotations
{
    public static class EnumHelper
    {
        #region Private Static Fields

        // holds cached db values and enums keyed by int hash code
        private static readonly System.Collections.Concurrent.ConcurrentDictionary<int, object> EnumValues = new System.Collections.Concurrent.ConcurrentDictionary<int, object>(new Dictionary<int, object>());

        #endregion Private Static Fields

        #region Public Static Methods

        public static object GetDbValueFromEnum(Enum @enum)
        {
            Type type = @enum.GetType();
            // For a member whose integer value is 2 the key hashes "Namespace.Type_2"; the
            // underscore keeps these keys apart from the reverse-direction keys, which use a dot.
            int k = (type.FullName + "_" + @enum.ToInt()).GetHashCode();
            object temp = null;
            EnumValues.TryGetValue(k, out temp);
            // A cached null counts as a miss, so it is computed again.
            if (temp != null)
                return temp;

            FieldInfo fi = type.GetField(@enum.ToString());
            if (fi == null)
            {
                Diagnostics.Tracing.NTrace.Instance().Fatal("Null Field info : " + @enum.ToString(), false);
            }
            var attr = fi.GetCustomAttributes(typeof(NDBValueAttribute), false).SingleOrDefault() as NDBValueAttribute;
            // With no attribute, a member whose integer value is 2 maps to the boxed int 2.
            object fromDbAttr = attr != null ? attr.Value : Convert.ToInt32(@enum);

            EnumValues[k] = fromDbAttr;
            return fromDbAttr;
        }

        public static object GetEnumFromDbValue<T>(object value)
        {
            Type type = typeof(T);
            return GetEnumFromDbValue(type, value);
        }

        public static object GetEnumFromDbValue(Type type, object value)
        {
            // ToString is called on value, so it must not be null.
            int k = (type.FullName + "." + value.ToString()).GetHashCode();

            object temp = null;
            EnumValues.TryGetValue(k, out temp);
            if (temp != null)
                return temp;

            // Matching compares string forms, so a stored 2 and "2" both find the member whose
            // attribute value or integer value prints as 2. The first member in Enum.GetValues
            // order wins, and no match gives null.
            Enum fromDb = (from Enum enumItem in Enum.GetValues(type)
                           let fi = type.GetField(enumItem.ToString())
                           let att = fi.GetCustomAttributes(typeof(NDBValueAttribute), false).SingleOrDefault()
                           where value.ToString().Equals(att != null ? ((NDBValueAttribute)att).Value.ToString() : Convert.ToInt32(enumItem).ToString())
                           select enumItem).FirstOrDefault();

            EnumValues[k] = fromDb;
            return fromDb;
        }

        #endregion Public Static Methods
    }
}
