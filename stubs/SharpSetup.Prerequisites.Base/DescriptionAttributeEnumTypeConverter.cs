// Stand-in for SharpSetup.Prerequisites.Base (SharpSetup installer framework, not served by NuGet): shows enum values by their [Description] in the prerequisite kit's property grid.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace SharpSetup.Prerequisites.Base
{
    public class DescriptionAttributeEnumTypeConverter<T> : EnumConverter where T : struct
    {
        public DescriptionAttributeEnumTypeConverter() : base(typeof(T))
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is T)
            {
                var field = typeof(T).GetField(value.ToString());
                var description = field == null ? null : field.GetCustomAttribute<DescriptionAttribute>();
                if (description != null)
                    return description.Description;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text != null)
            {
                foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    var description = field.GetCustomAttribute<DescriptionAttribute>();
                    if (description != null && description.Description == text)
                        return field.GetValue(null);
                }
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
