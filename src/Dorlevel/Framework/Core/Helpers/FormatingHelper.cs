using System.Globalization;
using System.Threading;
using Dorlevel.Framework.Core.NDS;
using Dorlevel.Framework.Entity.NDS;

namespace Dorlevel.Framework.Core.Helpers
{
    public static class FormatingHelper
    {
        /// <summary>
        /// Every helper here reads CurrentUICulture, not CurrentCulture, so the output follows the
        /// thread's UI language.
        /// </summary>
        public static CultureInfo GetUICulture()
        {
            return Thread.CurrentThread.CurrentUICulture;
        }

        /// <summary>
        /// This returns the currency group separator, not NumberGroupSeparator. The two can differ
        /// in some cultures.
        /// </summary>
        public static string GetNumberGroupSeparator()
        {
            return Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyGroupSeparator;
        }

        public static string GetCurrencySymbol()
        {
            return Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol;
        }

        public static string GetDecimalSeparator()
        {
            return Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator;
        }

        public static string GetShortDatePattern()
        {
            return Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern;
        }

        public static string GetDateTimePattern()
        {
            return Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FullDateTimePattern;
        }

        public static string GetDatePattern()
        {
            return Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern;
        }

        public static string GetTimePattern()
        {
            return Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortTimePattern;
        }

        public static string GetNumberFormat(int decimalDigit)
        {
            // Zero or negative digits give "0", with no decimals and no grouping. Otherwise 2
            // gives "#,0.00".
            if (decimalDigit < 1) return "0";
            return "#,0." + "".PadRight(decimalDigit, '0');
        }

        public static int GetNDS(NDSType? nds)
        {
            if(!nds.HasValue)
            {
                // When no NDS type is given, two decimal digits are used.
                return 2;
            }
            return Core.NDS.NDS.Get().Value(nds.Value);
        }

        public static string ToNDSString(this double value, NDSType nds)
        {
            // The number of decimal places comes from the NDS setting for this type.
            var format = GetNumberFormat(Core.NDS.NDS.Get().Value(nds));
            var ci = GetUICulture();
            return value.ToString(format, ci);
        }  
    }
}
