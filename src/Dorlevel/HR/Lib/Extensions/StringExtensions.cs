using System;
using System.Globalization;
using System.Linq;
using System.Text;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Lib.Extensions
{
    public static class StringExtensions
    {
        public static double ToDoubleCultureInvariant(this Object value)
        {
            if (value.NotAssigned())
                return 0;

            // Commas become dots, so "3,5" parses as 3.5. "1,234.5" becomes "1.234.5", which does
            // not parse and gives 0.
            var strValue = value.ToString().Trim().Replace(",", ".");
            var size = 0.0;
            // The result is ignored: on failure size is 0, the same as for unassigned input.
            double.TryParse(strValue, NumberStyles.Any, CultureInfo.InvariantCulture, out size);

            return size;
        }

        public static string ToBase64(this string text)
        {
            return text.ToBase64(Encoding.UTF8);
        }

        public static string ToBase64(this string text, Encoding encoding)
        {
            // Null or empty text is returned unchanged rather than encoded.
            if (String.IsNullOrEmpty(text))
                return text;

            return Convert.ToBase64String(encoding.GetBytes(text));
        }

        public static string TryParseBase64(this string text)
        {
            return text.TryParseBase64(Encoding.UTF8);
        }

        public static string TryParseBase64(this string text, Encoding encoding)
        {
            if (String.IsNullOrEmpty(text))
                return text;

            // Any decoding error, such as bad Base64 characters or length, returns null instead of
            // throwing.
            try
            {
                var data = Convert.FromBase64String(text);
                return encoding.GetString(data);
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
