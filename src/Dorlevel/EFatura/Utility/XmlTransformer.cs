using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace Dorlevel.EFatura.Utility
{
    public static class ObjectToXmlConverter
    {
        /// <summary>
        /// The Serializable check uses the static type T, not the runtime type of the argument.
        /// Otherwise it throws SerializationException.
        /// </summary>
        public static string Render<T>(T serializableObj)
        {
            var type = typeof(T);
            if (!type.IsSerializable)
                throw new SerializationException(string.Format("{0} is not marked Serializable.",type));

            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                // Tab-indented output, with Document conformance so exactly one root element is
                // required.
                var settings = new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = true, IndentChars = "\t", NewLineChars = Environment.NewLine, ConformanceLevel = ConformanceLevel.Document };
                using (var xmlWriter = XmlWriter.Create(stream, settings))
                {
                    serializer.Serialize(xmlWriter, serializableObj);
                }
                var result = Encoding.UTF8.GetString(stream.ToArray());
                // XmlWriter with Encoding.UTF8 emits a BOM, which GetString keeps as U+FEFF.
                // Dropping a first character that is not '<' removes it.
                if (result.Length > 0 && result[0] != '<')
                {
                    result = result.Substring(1, result.Length - 1);
                }

                return result;
            }
        }
    }

    public static class XsltTransformer
    {
        public static XmlDocument Render(string xml, string xsltPath)
        {
            var document = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading.
            document.XmlResolver = null;
            document.LoadXml(xml);

            return Render(document, xsltPath);
        }

        /// <summary>
        /// The stylesheet is read and compiled from disk on every call. The transform output must
        /// form a well-formed document, or doc.Load throws.
        /// </summary>
        public static XmlDocument Render(XmlDocument document, string xsltPath)
        {
            using (var nodeReader = new XmlNodeReader(document))
            {
                var xDoc = XDocument.Load(nodeReader);
                var xD = new XDocument();

                using (var xw = xD.CreateWriter())
                {
                    var transform = new XslCompiledTransform();
                    // StreamReader detects the encoding from a BOM and otherwise assumes UTF-8.
                    using (var streamReader = new StreamReader(xsltPath))
                    {
                        using (var reader = XmlReader.Create(streamReader))
                        {
                            transform.Load(reader);
                        }
                    }
                    using (var xmlReader = xDoc.CreateReader())
                    {
                        transform.Transform(xmlReader, xw);
                    }
                }
                using (var reader = xD.CreateReader())
                {
                    var doc = new XmlDocument();
                    doc.Load(reader);
                    return doc;
                }
            }
        }

        private static string StripInvalidCharacters(string rawXml)
        {
            rawXml = rawXml.Replace("\r", string.Empty).Replace("\n", string.Empty).Replace("\t", string.Empty);
            return rawXml;
        }
    }
}
