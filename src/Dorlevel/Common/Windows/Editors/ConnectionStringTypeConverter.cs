using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;

using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Windows.Editors
{
    /// <summary>
    /// Shows a connection string in a property grid as read-only text that can be expanded into its
    /// properties.
    /// </summary>
    public class ConnectionStringTypeConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                var ret = value;
                // When value.NotAssigned() holds, the grid shows an empty string; otherwise the
                // value is returned as it is.
                if (value.NotAssigned())
                {
                    return string.Empty;
                }
                return ret;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returning false means typed text is never parsed back into a value.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return false;
        }
    }
}
