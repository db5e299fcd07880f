using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.Interface;
using Dorlevel.EFatura.MainDoc;
using EFatura.Enums;

// The GIB e-invoice envelope: the UN/CEFACT Standard Business Document Header with GIB's package of UBL-TR documents.
namespace Dorlevel.EFatura.Envelope
{
    public static class EnvelopeNamespaces
    {
        public const string Sh = "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader";
        public const string Ef = "http://www.efatura.gov.tr/package-namespace";
    }

    [Serializable]
    [XmlType(Namespace = EnvelopeNamespaces.Sh)]
    [XmlRoot("StandardBusinessDocument", Namespace = EnvelopeNamespaces.Sh, IsNullable = false)]
    public class StandardBusinessDocument : IXmlSerializerNamespace
    {
        public StandardBusinessDocument()
        {
            StandardBusinessDocumentHeader = new StandardBusinessDocumentHeader();
            Package = new Package();
        }

        public StandardBusinessDocumentHeader StandardBusinessDocumentHeader { get; set; }

        [XmlElement(Namespace = EnvelopeNamespaces.Ef)]
        public Package Package { get; set; }

        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation { get; set; }

        public XmlSerializerNamespaces GetNamespaces()
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("sh", EnvelopeNamespaces.Sh);
            namespaces.Add("ef", EnvelopeNamespaces.Ef);
            namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            return namespaces;
        }
    }

    [Serializable]
    [XmlType(Namespace = EnvelopeNamespaces.Sh)]
    public class StandardBusinessDocumentHeader
    {
        public StandardBusinessDocumentHeader()
        {
            HeaderVersion = "1.0";
            DocumentIdentification = new DocumentIdentification();
        }

        public string HeaderVersion { get; set; }

        [XmlElement("Sender")]
        public Partner[] Sender { get; set; }

        [XmlElement("Receiver")]
        public Partner[] Receiver { get; set; }

        public DocumentIdentification DocumentIdentification { get; set; }

        public void AddSender(Partner partner)
        {
            Sender = (Sender ?? new Partner[0]).Concat(new[] { partner }).ToArray();
        }

        public void AddReceiver(Partner partner)
        {
            Receiver = (Receiver ?? new Partner[0]).Concat(new[] { partner }).ToArray();
        }
    }

    [Serializable]
    [XmlType(Namespace = EnvelopeNamespaces.Sh)]
    public class Partner
    {
        public Partner()
        {
        }

        /// <param name="identifier">GIB etiketi (urn:mail:...)</param>
        public Partner(string identifier)
        {
            Identifier = new PartnerIdentification { Value = identifier };
        }

        public PartnerIdentification Identifier { get; set; }

        [XmlElement("ContactInformation")]
        public ContactInformation[] ContactInformation { get; set; }

        public void AddContactInformation(ContactInformation contactInformation)
        {
            ContactInformation = (ContactInformation ?? new ContactInformation[0]).Concat(new[] { contactInformation }).ToArray();
        }
    }

    [Serializable]
    [XmlType(Namespace = EnvelopeNamespaces.Sh)]
    public class PartnerIdentification
    {
        [XmlAttribute]
        public string Authority { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = EnvelopeNamespaces.Sh)]
    public class ContactInformation
    {
        public ContactInformation()
        {
        }

        public ContactInformation(string contact, ContactTypeIdentifierType contactTypeIdentifier)
        {
            Contact = contact;
            ContactTypeIdentifier = contactTypeIdentifier;
        }

        public string Contact { get; set; }

        public ContactTypeIdentifierType ContactTypeIdentifier { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = EnvelopeNamespaces.Sh)]
    public class DocumentIdentification
    {
        public DocumentIdentification()
        {
            Standard = "UBLTR";
            TypeVersion = "1.2";
        }

        public string Standard { get; set; }

        public string TypeVersion { get; set; }

        public string InstanceIdentifier { get; set; }

        public EnvelopeType Type { get; set; }

        public DateTime CreationDateAndTime { get; set; }
    }

    /// <summary>
    /// Zarfin icindeki belgeler (GIB package-namespace)
    /// </summary>
    [Serializable]
    [XmlType(Namespace = EnvelopeNamespaces.Ef)]
    public class Package
    {
        [XmlElement("Elements", Namespace = "")]
        public Elements[] Elements { get; set; }

        /// <summary>Belgenin xml'ini kendi tipindeki eleman grubuna ekler.</summary>
        public void AddElement(string xml, ElementType elementType)
        {
            var document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            document.LoadXml(xml);

            string typeName = global::EFatura.Utility.EnumExtensions.GetEnumDescription(elementType);
            var elements = (Elements ?? new Elements[0]).FirstOrDefault(t => t.ElementType == typeName);
            if (elements == null)
            {
                elements = new Elements { ElementType = typeName, ElementList = new ElementList { Any = new XmlElement[0] } };
                Elements = (Elements ?? new Elements[0]).Concat(new[] { elements }).ToArray();
            }

            elements.ElementList.Any = (elements.ElementList.Any ?? new XmlElement[0]).Concat(new[] { document.DocumentElement }).ToArray();
            elements.ElementCount = elements.ElementList.Any.Length;
        }

        /// <summary>Paketteki belgeleri kendi UBL-TR siniflarina cevirir.</summary>
        public List<BaseElement> ParseElements()
        {
            var result = new List<BaseElement>();
            foreach (var elements in Elements ?? new Elements[0])
            {
                ElementType elementType = global::EFatura.Utility.EnumExtensions.GetXmlEnumFromString<ElementType>(elements.ElementType);
                Type documentType = typeof(BaseElement).Assembly.GetTypes()
                    .FirstOrDefault(t => typeof(BaseElement).IsAssignableFrom(t) && !t.IsAbstract && t.Namespace == typeof(BaseElement).Namespace
                                         && ((BaseElement)Activator.CreateInstance(t)).GetElementType() == elementType);
                if (documentType == null || elements.ElementList == null || elements.ElementList.Any == null)
                    continue;

                var serializer = new XmlSerializer(documentType);
                foreach (XmlElement element in elements.ElementList.Any)
                {
                    using (var reader = new XmlNodeReader(element))
                    {
                        var document = (BaseElement)serializer.Deserialize(reader);
                        document.XmlContent = element.OuterXml;
                        result.Add(document);
                    }
                }
            }
            return result;
        }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public class Elements
    {
        public string ElementType { get; set; }

        public int ElementCount { get; set; }

        public ElementList ElementList { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "")]
    public class ElementList
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}
