using System;
using System.Text;

namespace ValvaTia.Shared.Extensions
{
    public static class StringExtensions
    {
        public static int ToInt(this string value, int defaultValue)
        {
            // Any failure, e.g. "abc" or overflow, returns defaultValue. Null converts to 0, not
            // the default.
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
            }
            return defaultValue;
        }

        public static TEnum ToEnum<TEnum>(this string value, TEnum defaultValue) where TEnum : struct
        {
            // Case-insensitive. Null or empty text gives defaultValue, and numeric text such as
            // "42" also parses.
            return !string.IsNullOrEmpty(value) ? Enum.TryParse(value, true, out TEnum result) ? result : defaultValue : defaultValue;
        }

        public static string ToEncodedTurkishCharacters(this string value)
        {
            // There might be encoding problem like ÅŸ â‰  s for Turkish characters in some regions
            return Encoding.GetEncoding(1254).GetString(Encoding.GetEncoding(1252).GetBytes(value));
        }
    }
}
