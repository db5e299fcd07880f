/*
 * Maps enum members to and from the names given by their XmlEnum attributes, finding each member's
 * attribute by reflection on its field. GetXmlEnumDescription and GetEnumDescription return a
 * member's XmlEnum name, or its plain name when it has none. The two string-to-enum methods scan
 * the type's members for a case-insensitive match and return a fixed default when nothing matches.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace EFatura.Utility
{
    [ComVisible(false)]
    public static class EnumExtensions
    {
        /// <summary>
        /// Takes the first XmlEnum attribute's Name, so a member marked [XmlEnum("X")] gives "X",
        /// and an unmarked member gives its C# name.
        /// </summary>
        public static string GetXmlEnumDescription(this Enum value)
        {
            FieldInfo fi = value.GetType().GetField(value.ToString());

            XmlEnumAttribute[] attributes = (XmlEnumAttribute[])fi.GetCustomAttributes(typeof(XmlEnumAttribute), false);

            if (attributes.Length > 0)
                return attributes[0].Name;
            else
                return value.ToString();
        }

        public static string GetEnumDescription(Enum value)
        {
            FieldInfo fi = value.GetType().GetField(value.ToString());

            XmlEnumAttribute[] attributes = (XmlEnumAttribute[])fi.GetCustomAttributes(typeof(XmlEnumAttribute), false);

            if (attributes != null && attributes.Length > 0)
                return attributes[0].Name;
            else
                return value.ToString();
        }

        /// <summary>
        /// Returns the matching member's underlying value as a byte, so the enum's values must fit
        /// in 0..255. Only members with an XmlEnum name can match, and 255 is returned when none
        /// does.
        /// </summary>
        public static byte GetXmlEnumValueFromString(string enumStringValue, Type enumType)
        {
            Array xmlenumTypes = Enum.GetValues(enumType);
            foreach (Object type in xmlenumTypes)
            {
                FieldInfo fi = type.GetType().GetField(type.ToString());
                XmlEnumAttribute[] attributes = (XmlEnumAttribute[])fi.GetCustomAttributes(typeof(XmlEnumAttribute), false);
                if (attributes.Length == 0)
                    continue;

                if (attributes[0].Name.Equals(enumStringValue, StringComparison.InvariantCultureIgnoreCase))
                    return Convert.ToByte(type);
            }

            return 255;
        }

        /// <summary>
        /// A member with an XmlEnum name matches only by that name. At each member without one,
        /// Enum.Parse is tried on the whole string, so a C# member name can match any member of the
        /// type. When nothing matches, the first value listed by Enum.GetValues is returned.
        /// </summary>
        public static T GetXmlEnumFromString<T>(this string enumStringValue)
        {
            Array xmlenumTypes = Enum.GetValues(typeof(T));

            foreach (Object type in xmlenumTypes)
            {
                FieldInfo fi = type.GetType().GetField(type.ToString());
                XmlEnumAttribute[] attributes = (XmlEnumAttribute[])fi.GetCustomAttributes(typeof(XmlEnumAttribute), false);
                if (attributes.Length > 0)
                {
                    if (attributes[0].Name.Equals(enumStringValue, StringComparison.InvariantCultureIgnoreCase))
                        return (T)type;
                }
                else
                {
                    try
                    {
                        return (T)Enum.Parse(typeof(T), enumStringValue, true);
                    }
                    catch
                    {
                        // A failed parse moves on to the next member instead of ending the search.
                        continue;
                    }
                }
            }

            return (T)xmlenumTypes.GetValue(0);
        }
    }
}
