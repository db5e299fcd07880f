using System;
using System.ComponentModel;
using System.Globalization;

namespace Dorlevel.Common.Windows.Editors
{
    /// <summary>
    /// Ayar ekranında bool değerleri Evet/Hayır olarak gösterir
    /// </summary>
    public class YesNoConverter : BooleanConverter
    {
        private const string Yes = "Evet";
        private const string No = "Hayır";

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is bool)
                return (bool)value ? Yes : No;

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = value as string;
            if (text != null)
            {
                if (string.Equals(text.Trim(), Yes, StringComparison.CurrentCultureIgnoreCase))
                    return true;
                if (string.Equals(text.Trim(), No, StringComparison.CurrentCultureIgnoreCase))
                    return false;
            }

            return base.ConvertFrom(context, culture, value);
        }
    }
}
