using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Lib.Helpers.General
{
    public static class HrEnumHelper
    {
        /// <summary>
        /// Maps each member's value to its NDisplayNameAttribute text, or to the member name when
        /// the attribute is absent.
        /// </summary>
        public static Dictionary<int, string> GetEnumKeyValuePair(Type source)
        {
            var result = new Dictionary<int, string>();
            List<string> names = Enum.GetNames(source).ToList();

            object[] attrs = null;
            string displayName;

            foreach (var name in names)
            {
                attrs = source.GetField(name).GetCustomAttributes(typeof(NDisplayNameAttribute), false);

                displayName = attrs.Length > 0 ? ((NDisplayNameAttribute)attrs[0]).DisplayName : name;
                // The unboxing cast needs an int-based enum. Two names sharing one value make Add
                // throw.
                result.Add((int)Enum.Parse(source, name), displayName);
            }

            return result;
        }

        /// <summary>
        /// Reads HRDisplayNameAttribute, not NDisplayNameAttribute. The value must be a named
        /// member, since GetField finds nothing for undefined or combined values. Empty string when
        /// unattributed.
        /// </summary>
        public static string GetEnumDisplayName(Enum value)
        {
            Type type = value.GetType();
            var fi = type.GetField(value.ToString());
            // SingleOrDefault throws if the attribute appears more than once.
            var attributes = fi.GetCustomAttributes(typeof(HRDisplayNameAttribute), false).SingleOrDefault();

            if (attributes != null)
                return (attributes as HRDisplayNameAttribute).DisplayName;
            else
                return string.Empty;
        }

        public static string GetEnumDisplayNameFromDbValue(Type type, object value)
        {
            if (value != null)
            {
                Enum converted = (Enum)GetEnum(type, value);
                return GetEnumDisplayName(converted);
            }
            else
                return string.Empty;
        }

        public static object GetEnum(Type type, object value)
        {
            return EnumHelper.GetEnumFromDbValue(type, value);
        }

        /// <summary>
        /// A null value gives the translated placeholder followed by "( ? )".
        /// </summary>
        public static string GetEnumResourceValueFromDbValue(Type type, object value)
        {
            if (value != null)
            {
                Enum converted = (Enum)GetEnum(type, value);
                return NLanguageResource.Translate(converted);
            }
            else
                return NLanguageResource.Translate(LangEmployee._3000027) + "( ? )";
        }

        public static string GetEnumResourceValueFromDbValue(Enum value)
        {
            if (value != null)
            {
                return NLanguageResource.Translate(value);
            }
            else
                return NLanguageResource.Translate(LangEmployee._3000027) + "( ? )";
        }
    }
}
