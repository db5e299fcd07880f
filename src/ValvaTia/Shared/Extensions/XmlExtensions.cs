using System.IO;
using System.Xml.Serialization;

namespace ValvaTia.Shared.Extensions
{
    public static class XmlExtensions
    {
        public static string ToXml<T>(this T value)
        {
            // Null input yields null, not an empty document.
            if (value == null) return null;
            // The serializer uses the static type T, so a derived instance must be known to it or
            // serialization fails.
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            using (var stringWriter = new StringWriter())
            {
                xmlSerializer.Serialize(stringWriter, value);
                return stringWriter.ToString();
            }
        }

        public static T FromXml<T>(this string xml)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
            using (var stringReader = new StringReader(xml))
            {
                return (T)xmlSerializer.Deserialize(stringReader);
            }
        }
    }
}
