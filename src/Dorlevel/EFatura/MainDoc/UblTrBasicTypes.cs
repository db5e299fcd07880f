using System;
using System.Xml;
using System.Xml.Serialization;
using Dorlevel.EFatura.Interface;

// UBL-TR 1.2 (UBL 2.1) unqualified data types and extension elements, in the form xsd.exe writes them.
namespace Dorlevel.EFatura.MainDoc
{
    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class IdentifierType
    {
        [XmlAttribute(DataType = "normalizedString")]
        public string schemeID { get; set; }

        [XmlAttribute(DataType = "normalizedString")]
        public string schemeName { get; set; }

        [XmlAttribute(DataType = "normalizedString")]
        public string schemeAgencyID { get; set; }

        [XmlText(DataType = "normalizedString")]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class TextType
    {
        [XmlAttribute(DataType = "language")]
        public string languageID { get; set; }

        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class NameType : TextType
    {
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class CodeType
    {
        [XmlAttribute(DataType = "normalizedString")]
        public string listID { get; set; }

        [XmlAttribute(DataType = "normalizedString")]
        public string listAgencyID { get; set; }

        [XmlAttribute(DataType = "normalizedString")]
        public string listName { get; set; }

        [XmlAttribute]
        public string name { get; set; }

        [XmlText(DataType = "normalizedString")]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class AmountType
    {
        [XmlAttribute(DataType = "normalizedString")]
        public string currencyID { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class QuantityType
    {
        [XmlAttribute(DataType = "normalizedString")]
        public string unitCode { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class MeasureType
    {
        [XmlAttribute(DataType = "normalizedString")]
        public string unitCode { get; set; }

        [XmlText]
        public decimal Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class NumericType
    {
        [XmlText]
        public decimal Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class IndicatorType
    {
        [XmlText]
        public bool Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class DateType
    {
        [XmlText(DataType = "date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class TimeType
    {
        [XmlText(DataType = "time")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Udt)]
    public partial class BinaryObjectType
    {
        [XmlAttribute(DataType = "normalizedString")]
        public string mimeCode { get; set; }

        [XmlAttribute(DataType = "normalizedString")]
        public string encodingCode { get; set; }

        [XmlAttribute(DataType = "normalizedString")]
        public string characterSetCode { get; set; }

        [XmlAttribute(DataType = "normalizedString")]
        public string filename { get; set; }

        [XmlText(DataType = "base64Binary")]
        public byte[] Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = UblNamespaces.Ext)]
    public partial class ExtensionContentType
    {
        [XmlAnyElement]
        public XmlElement Any { get; set; }
    }

    /// <summary>The XML namespaces of UBL-TR and the prefixes the documents are written with.</summary>
    public static class UblNamespaces
    {
        public const string Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        public const string Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        public const string Ext = "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2";
        public const string Udt = "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2";
        public const string Ds = "http://www.w3.org/2000/09/xmldsig#";
        public const string Xades = "http://uri.etsi.org/01903/v1.3.2#";

        public static XmlSerializerNamespaces Create(string documentNamespace)
        {
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", documentNamespace);
            namespaces.Add("cbc", Cbc);
            namespaces.Add("cac", Cac);
            namespaces.Add("ext", Ext);
            namespaces.Add("ds", Ds);
            namespaces.Add("xades", Xades);
            namespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            return namespaces;
        }
    }
}
