/*
 * Turns a trace-settings value into a one-line summary string for display. The value may already
 * be an NAjmTraceSettings object, or it may be text that JSON.Deserialize reads into one. A null
 * value or a null deserialization result yields an empty string.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;

using Dorlevel.Framework.Utils.Extensions;
using static Dorlevel.Framework.Utils.NToolkit.Serializer;
using Dorlevel.Framework.AJM.Settings;

namespace Dorlevel.Common.Windows.Editors
{
    public class AjmTraceSettingsConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
                return string.Empty;

            NAjmTraceSettings objTrace = null;

            if (value is NAjmTraceSettings)
                objTrace = value as NAjmTraceSettings;
            else
                objTrace = JSON.Deserialize<NAjmTraceSettings>(value.ToString(), false);

            if (objTrace == null)
                return string.Empty;

            // The labels come in a fixed order: level, database, file, console. Each ends in ';'
            // except the console label.
            return "İzleme Detayı:" + objTrace.TraceLevel.ToString() + ";"
                + (objTrace.EnableDbLog ? "Veritabanından İzleme;" : "")
                + (objTrace.EnableFileLog ? "Dosyadan İzleme;" : "")
                + (objTrace.EnableConsoleLog ? "Konsoldan İzleme" : "");
        }
    }
}
