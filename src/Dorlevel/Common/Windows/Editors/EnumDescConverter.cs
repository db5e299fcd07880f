/*
 * Converts enum values to and from the text of their DescriptionAttribute, and falls back to the
 * member name when a member has none. ConvertTo and ConvertFrom pass the work to static helpers.
 * Those helpers look members up by reflection on the enum type given to the constructor.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Globalization;

namespace Dorlevel.Common.Windows.Editors
{
    using Enum = System.Enum;
    /// <summary>
    /// This converter adds support for converting enum's to and from
    /// Strings based on a Description Attribute on each enum value
    /// </summary>
    /// &lt;example>
    /// To use this type converter in a backwards compatible fashion,
    /// add a reference to this file to your application and modify
    /// the TypeConverter attribute on your enum types as follows:
    /// 
    /// [TypeConverter( typeof( EnumDescConverter ) ) ]
    /// public enum MyEnum {}
    /// &lt;/example>
    public class EnumDescConverter : EnumConverter
    {
        public EnumDescConverter(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// Strings are always accepted. Other source types are accepted when the converter for
        /// System.Enum accepts them.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) ||
                TypeDescriptor.GetConverter(typeof(Enum)).CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
                return GetEnumValue(EnumType, (string)value);
            else if (value is Enum)
                return GetEnumDescription((Enum)value);
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is Enum && destinationType == typeof(string))
            {
                return GetEnumDescription((Enum)value);
            }
            else if (value is string && destinationType == typeof(string))
            {
                // A string is read as a member name of EnumType, and an unknown name is returned
                // as given.
                return GetEnumDescription(EnumType, (string)value);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public static string GetEnumDescription(Enum value)
        {
            // A value with no member of that exact name finds no field and falls back to ToString.
            // An example is an undefined 5, whose ToString is '5'.
            FieldInfo fi = value.GetType().GetField(value.ToString());
            if (fi == null)
                return value.ToString();

            DescriptionAttribute[] attributes =
                (DescriptionAttribute[])fi.GetCustomAttributes(
                typeof(DescriptionAttribute), false);

            return (attributes.Length > 0) ? attributes[0].Description : value.ToString();
        }

        public static string GetEnumDescription(Type value, string name)
        {
            FieldInfo fi = value.GetField(name);
            if (fi == null)
                return name;

            DescriptionAttribute[] attributes =
                (DescriptionAttribute[])fi.GetCustomAttributes(
                typeof(DescriptionAttribute), false);

            return (attributes.Length > 0) ? attributes[0].Description : name;
        }

        public static object GetEnumValue(Type value, string description)
        {
            // Walks the type's public fields in order. For each field, a matching description is
            // checked before the name, both case-sensitively, and the first hit wins. With no hit,
            // the text itself is returned rather than an enum value.
            FieldInfo[] fis = value.GetFields();
            foreach (FieldInfo fi in fis)
            {
                DescriptionAttribute[] attributes =
                    (DescriptionAttribute[])fi.GetCustomAttributes(
                    typeof(DescriptionAttribute), false);

                if (attributes.Length > 0 && attributes[0].Description == description)
                    return fi.GetValue(fi.Name);

                if (fi.Name == description)
                    return fi.GetValue(fi.Name);
            }
            return description;
        }
    }
}
