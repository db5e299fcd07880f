using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Dorlevel.Framework.Utils.Extensions
{
    /// <summary>
    /// Framework genelinde kullanılan temel extension metodları (Assigned/NotAssigned, dönüşümler, tarih kırpma)
    /// </summary>
    public static class CommonExtension
    {
        #region AddOrUpdate

        /// <summary>
        /// Anahtar sözlükte varsa değerini günceller, yoksa ekler.
        /// </summary>
        public static void AddOrUpdate<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            dictionary[key] = value;
        }

        #endregion

        #region Assigned

        /// <summary>
        /// Nesne atanmış mı? (null ve DBNull değilse atanmıştır)
        /// </summary>
        public static bool Assigned(this object value)
        {
            if (value == null || value is DBNull)
                return false;

            var str = value as string;
            if (str != null)
                return Assigned(str);

            return true;
        }

        /// <summary>
        /// Metin atanmış mı? (null, boş ya da yalnızca boşluk değilse atanmıştır)
        /// </summary>
        public static bool Assigned(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        /// <summary>
        /// Nesne atanmış mı? (tipi belirtilerek çağrılan biçim: value.Assigned&lt;IPageOf&gt;())
        /// </summary>
        public static bool Assigned<T>(this T value) where T : class
        {
            return Assigned((object)value);
        }

        public static bool NotAssigned(this object value)
        {
            return !Assigned(value);
        }

        public static bool NotAssigned(this string value)
        {
            return !Assigned(value);
        }

        /// <summary>
        /// Dizi atanmış ve en az bir elemanı var mı?
        /// </summary>
        public static bool ValidArray(this Array value)
        {
            return value != null && value.Length > 0;
        }

        public static bool isInList<T>(this T value, params T[] list)
        {
            return Array.IndexOf(list, value) >= 0;
        }

        public static bool IsEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsEmpty<T>(this IEnumerable<T> value)
        {
            return value == null || !value.GetEnumerator().MoveNext();
        }

        #endregion

        #region Conversions

        public static int ToInt(this object value)
        {
            if (NotAssigned(value))
                return 0;

            if (value is Enum)
                return Convert.ToInt32(value);

            int result;
            if (int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;

            decimal dec;
            if (TryDecimal(value, out dec))
                return (int)dec;

            return 0;
        }

        public static long ToLong(this object value)
        {
            if (NotAssigned(value))
                return 0;

            if (value is Enum)
                return Convert.ToInt64(value);

            long result;
            if (long.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;

            decimal dec;
            if (TryDecimal(value, out dec))
                return (long)dec;

            return 0;
        }

        public static byte ToByte(this object value)
        {
            if (NotAssigned(value))
                return 0;

            if (value is Enum)
                return Convert.ToByte(value);

            byte result;
            if (byte.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
                return result;

            return 0;
        }

        public static T ToEnum<T>(this int value) where T : struct
        {
            return (T)Enum.ToObject(typeof(T), value);
        }

        public static double ToDouble(this object value)
        {
            decimal dec;
            if (value is double)
                return (double)value;
            if (value is float)
                return (float)value;
            return TryDecimal(value, out dec) ? (double)dec : 0;
        }

        public static decimal ToDecimal(this object value)
        {
            decimal dec;
            return TryDecimal(value, out dec) ? dec : 0;
        }

        public static DateTime ToDateTime(this object value)
        {
            if (NotAssigned(value))
                return DateTime.MinValue;

            if (value is DateTime)
                return (DateTime)value;

            DateTime result;
            var str = Convert.ToString(value, CultureInfo.CurrentCulture);
            if (DateTime.TryParse(str, CultureInfo.CurrentCulture, DateTimeStyles.None, out result))
                return result;
            if (DateTime.TryParse(str, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;

            return DateTime.MinValue;
        }

        private static bool TryDecimal(object value, out decimal result)
        {
            result = 0;
            if (NotAssigned(value))
                return false;

            if (value is IConvertible && !(value is string))
            {
                try
                {
                    result = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                    return true;
                }
                catch (FormatException) { }
                catch (InvalidCastException) { }
                catch (OverflowException) { }
            }

            var str = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            if (decimal.TryParse(str, NumberStyles.Number, CultureInfo.CurrentCulture, out result))
                return true;
            return decimal.TryParse(str, NumberStyles.Number, CultureInfo.InvariantCulture, out result);
        }

        #endregion

        #region DateTime

        /// <summary>
        /// Saniye ve milisaniye kısmını atar
        /// </summary>
        public static DateTime CropSeconds(this DateTime value)
        {
            return new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, 0, value.Kind);
        }

        /// <summary>
        /// Milisaniye kısmını atar
        /// </summary>
        public static DateTime CropMilliSeconds(this DateTime value)
        {
            return new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, value.Kind);
        }

        /// <summary>
        /// Yalnızca tarih kısmı
        /// </summary>
        public static DateTime OnlyDate(this DateTime value)
        {
            return value.Date;
        }

        public static DateTime OnlyDate(this DateTime? value)
        {
            return value.HasValue ? value.Value.Date : DateTime.MinValue;
        }

        #endregion

        #region Byte / Stream

        public static string FromByteArrayToString(this byte[] value)
        {
            if (value == null)
                return null;
            return Encoding.UTF8.GetString(value);
        }

        public static byte[] FromStringToByteArray(this string value)
        {
            if (value == null)
                return null;
            return Encoding.UTF8.GetBytes(value);
        }

        public static byte[] ToByteArray(this string value)
        {
            return FromStringToByteArray(value);
        }

        /// <summary>
        /// Assembly'nin kök ad alanı (gömülü kaynak adlarının öneki)
        /// </summary>
        public static string RootNamespace(this System.Reflection.Assembly assembly)
        {
            return assembly.GetName().Name;
        }

        public static string StreamToStr(this Stream stream)
        {
            if (stream == null)
                return null;
            if (stream.CanSeek)
                stream.Position = 0;
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 1024, true))
                return reader.ReadToEnd();
        }

        public static MemoryStream StrToStream(this string value)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(value ?? string.Empty));
        }

        #endregion

        #region Strings and dictionaries

        /// <summary>
        /// Kaynak metin boş değilse sonuna eki ekler (where koşullarını " and " ile birleştirmek için)
        /// </summary>
        public static string AddSfxIfSrcExists(this string source, string suffix)
        {
            return string.IsNullOrEmpty(source) ? source : source + suffix;
        }

        /// <summary>
        /// Sözlüğü değerlerine göre sıralanmış yeni bir sözlük olarak döner (liste başlıkları)
        /// </summary>
        public static Dictionary<TKey, TValue> OrderByValue<TKey, TValue>(this Dictionary<TKey, TValue> source)
        {
            var ordered = new Dictionary<TKey, TValue>(source.Count, source.Comparer);
            foreach (var pair in System.Linq.Enumerable.OrderBy(source, p => p.Value))
                ordered.Add(pair.Key, pair.Value);
            return ordered;
        }

        #endregion
    }
}
