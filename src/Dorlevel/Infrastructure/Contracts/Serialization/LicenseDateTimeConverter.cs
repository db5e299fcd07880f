namespace Dorlevel.Infrastructure.Contracts.Serialization
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using System;
    using System.Globalization;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Reads and writes dates as "dd.MM.yyyy HH:mm:ss" text: two-digit day and month, four-digit
    /// year, 24-hour clock.
    /// </summary>
    [ComVisible(false)]
    public class LicenseDateTimeConverter : DateTimeConverterBase
    {
        private static long milliseconds = (new DateTime(1970, 01, 01)).Ticks / TimeSpan.TicksPerMillisecond;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            bool isNullable = objectType.IsValueType && objectType.IsGenericType && objectType.GetGenericTypeDefinition() == typeof(Nullable<>);
            Type t = isNullable ? Nullable.GetUnderlyingType(objectType) : objectType;

            // Null maps to null only for a Nullable<T> target; a plain DateTime target throws.
            if (reader.TokenType == JsonToken.Null)
            {
                if (!isNullable)
                    throw new Exception("Cannot convert null value to " + objectType.ToString());

                return null;
            }

            // Any token other than a string, numbers included, throws.
            if (reader.TokenType != JsonToken.String)
                throw new Exception("Unexpected token parsing date. Expected String, got {0}" + reader.TokenType.ToString());

            string dateText = (string)reader.Value;
            DateTimeFormatInfo dateFormat = new DateTimeFormatInfo();

            dateFormat.LongDatePattern = "dd.MM.yyyy HH:mm:ss";
            dateFormat.ShortDatePattern = "dd.MM.yyyy";

            // Parsing goes through DateTime.Parse with these patterns as guidance, so it is not an
            // exact-format match.
            return Convert.ToDateTime(dateText, dateFormat);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            string text;

            if (value is DateTime)
            {
                DateTime dt = (DateTime)value;
                // No offset or Kind is written, so a value read back has Unspecified Kind.
                text = (dt.ToString("dd.MM.yyyy HH:mm:ss"));
            }
            else
            {
                throw new Exception("Expected date object value.");
            }

            writer.WriteValue(text);
        }
    }
}
