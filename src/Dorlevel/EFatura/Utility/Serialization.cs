using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;
using System.IO;
using Dorlevel.EFatura.Interface;

namespace Dorlevel.EFatura.Utility
{
    public static class Serialization
    {
        /// <summary>
        /// The namespace prefixes come from the object itself. Any object not implementing
        /// IXmlSerializerNamespace throws before serializing.
        /// </summary>
        public static string SerializeObject(Object obj)
        {
            if (!(obj is IXmlSerializerNamespace))
                throw new Exception(obj.GetType() + "Object must implement IXmlSerializerNamespace interface.");


            XmlSerializerNamespaces serializerNamespaces = (obj as IXmlSerializerNamespace).GetNamespaces();


            XmlSerializer xsSubmit = new XmlSerializer(obj.GetType());
            using (MemoryStream stream = new MemoryStream())
            {
                // UTF8Encoding(false) writes no BOM, so the returned string does not start with
                // U+FEFF.
                using (XmlTextWriter writer = new XmlTextWriter(stream, new UTF8Encoding(false)))
                {
                    xsSubmit.Serialize(writer, obj, serializerNamespaces);
                    GC.Collect();
                    return Encoding.UTF8.GetString(stream.ToArray());
                }
            }

        }

        /// <summary>
        /// Parsed with default XmlReader settings. The encoding is taken from the BOM or the XML
        /// declaration in the bytes.
        /// </summary>
        public static object DeSerializeObject(byte[] data, Type type)
        {

            XmlSerializer xsSubmit = new XmlSerializer(type);
            using (MemoryStream ms = new MemoryStream(data))
            {
                using (XmlReader reader = XmlReader.Create(ms))
                {
                    return xsSubmit.Deserialize(reader);
                }
            }
        }

        public static object DeSerializeObject(string xml, Type type)
        {
            // Self-closing ExtensionContent elements are expanded into explicit start and end tags
            // before parsing. The match ignores case and whitespace before "/>".
            xml = Regex.Replace(xml, "<ext:ExtensionContent\\s*/>", "<ext:ExtensionContent></ext:ExtensionContent>",
          RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);
            byte[] data = Conversions.StringToUTF8ByteArray(xml);
            return DeSerializeObject(data, type);
        }
    }
}
