using System;
using System.Globalization;
using System.ComponentModel;

namespace Dorlevel.Common.Windows.Editors
{
    public class StringArrayConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context,
                                CultureInfo culture, object value, Type destinationType)
        {
            var array = value as string[];
            // A value that is null or not a string array gives an empty string for any destination
            // type.
            if (array == null)
                return string.Empty;

            // For example, {"a", "b"} becomes "a,b".
            return destinationType == typeof(string)
                        ? string.Join(",", array)
                        : base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
