using System;
using System.Threading;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Common.Products.Extensions
{
    public static class FormatingHelper
    {
        /// <summary>
        /// Geçerli formatın CURRENT UI bilgisine ait culture bilgisini döndürür
        /// </summary>
        /// <returns></returns>
        public static System.Globalization.CultureInfo GetUICulture()
        {
            return Thread.CurrentThread.CurrentUICulture;
        }

        /// <summary>
        /// Geçerli formatın CURRENT UI bilgisine ait binlik ayıraç bilgisini döndürür
        /// </summary>
        /// <returns></returns>
        public static String GetNumberGroupSeparator()
        {
            // This is the currency group separator, not NumberFormat.NumberGroupSeparator, and the
            // two can differ in some cultures.
            return Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyGroupSeparator;
        }

        /// <summary>
        /// Geçerli formatın CURRENT UI bilgisine ait para birimi simge bilgisini döndürür
        /// </summary>
        /// <returns></returns>
        public static String GetCurrencySymbol()
        {
            return Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencySymbol;
        }

        /// <summary>
        /// Geçerli formatın CURRENT UI bilgisine ait decimal ayıraç bilgisini döndürür
        /// </summary>
        /// <returns></returns>
        public static String GetDecimalSeparator()
        {
            // This is the currency decimal separator, not NumberDecimalSeparator.
            return Thread.CurrentThread.CurrentUICulture.NumberFormat.CurrencyDecimalSeparator;
        }

        /// <summary>
        /// Geçerli formatın CURRENT UI bilgisine ait date format bilgisini döndürür
        /// </summary>
        /// <returns></returns>
        public static String GetShortDatePattern()
        {
            return Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern;
        }

        /// <summary>
        /// Geçerli formatın CURRENT UI bilgisine ait date time format bilgisini döndürür
        /// </summary>
        /// <returns></returns>
        public static String GetDateTimePattern()
        {
            // FullDateTimePattern uses the long date form, which spells out day and month names.
            return Thread.CurrentThread.CurrentUICulture.DateTimeFormat.FullDateTimePattern;
        }

        /// <summary>
        /// Geçerli formatın CURRENT UI bilgisine ait sadece tarih format bilgisini döndürür
        /// </summary>
        /// <returns></returns>
        public static String GetDatePattern()
        {
            // This returns the same ShortDatePattern as GetShortDatePattern.
            return Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern;
        }

        /// <summary>
        /// Geçerli formatın CURRENT UI bilgisine ait sadece saat format bilgisini döndürür
        /// </summary>
        /// <returns></returns>
        public static String GetTimePattern()
        {
            return Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortTimePattern;
        }

        /// <summary>
        /// Geçerli formatın CURRENT UI bilgisine ait format bilgisini döndürür
        /// </summary>
        /// <param name="decimalDigit">Kuruşluk</param>
        /// <returns></returns>
        public static String GetNumberFormat(int decimalDigit)
        {
            // For decimalDigit 3 this gives "#,0.000", so 1234.5 prints as "1,234.500" in en-US.
            // Zero or a negative value gives "0", with no decimals and no group separator.
            return decimalDigit > 0 ? "#,0." + "".PadRight(decimalDigit, '0') : "0";
        }

        /// <summary>
        /// Geçerli kullanıcının belirlediği basamak bilgisinin gösterilmesi için
        /// </summary>
        /// <param name="nds">NDS Sabiti</param>
        /// <returns></returns>
        static public int GetNDS(NDSType? nds)
        {
            // A null type falls back to 2 digits. Otherwise the digits come from the current
            // logon's NDS data.
            return nds.HasValue ? NDS.NDS.Get().Value(nds.Value) : 2;
        }



        /// <summary>
        /// Kurus miktarini string'e donusturur
        /// </summary>
        /// <param name="value">Deger</param>
        /// <param name="nds">NDS</param>
        /// <returns>String sonuc</returns>
        static public String ToNDSString(this Double value, NDSType nds)
        {
            // The digit count comes from the current logon's NDS data. The number is formatted
            // with the UI culture, not CurrentCulture.
            var format = FormatingHelper.GetNumberFormat(NDS.NDS.Get().Value(nds));
            var culture = FormatingHelper.GetUICulture();
            return value.ToString(format, culture);
        }
    }
}
