/*
 * Produces a one-line display summary of NTraceSettings. It accepts either the object itself or
 * text that JSON.Deserialize turns into one, and null input or a null result gives an empty
 * string.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;

using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Settings;
using static Dorlevel.Framework.Utils.NToolkit.Serializer;

namespace Dorlevel.Common.Windows.Editors
{
    public class TraceSettingsConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
                return string.Empty;

            NTraceSettings objTrace = null;

            if (value is NTraceSettings)
                objTrace = value as NTraceSettings;
            else
                objTrace = JSON.Deserialize<NTraceSettings>(value.ToString(), false);

            if (objTrace == null)
                return string.Empty;

            // Unlike the AJM converter, there is no database label. The file label ends in ';' and
            // the console label does not.
            return "İzleme Detayı:" + objTrace.TraceLevel.ToString() + ";"
                + (objTrace.EnableFileLog ? "Dosyadan İzleme;" : "")
                + (objTrace.EnableConsoleLog ? "Konsoldan İzleme" : "");
        }
    }
}
