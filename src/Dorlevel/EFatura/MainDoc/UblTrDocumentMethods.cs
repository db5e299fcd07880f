using System;
using System.Linq;
using System.Xml.Serialization;
using Dorlevel.EFatura.Enums;
using Dorlevel.EFatura.Interface;

// The helpers that the e-invoice code calls on the UBL-TR classes (adding to their lists, building identifiers,
// the package element type and the XML namespaces of each document).
namespace Dorlevel.EFatura.MainDoc
{
    /// <summary>
    /// A document that an envelope's package carries (Package/Elements/ElementList): invoice, despatch advice, application response...
    /// </summary>
    [Serializable]
    public abstract class BaseElement : IXmlSerializerNamespace
    {
        public abstract ElementType GetElementType();

        public abstract XmlSerializerNamespaces GetNamespaces();

        /// <summary>The document's XML as it stood in the envelope's package (for its signature check).</summary>
        [XmlIgnore]
        public string XmlContent { get; set; }
    }

    internal static class ArrayAppend
    {
        internal static T[] Append<T>(T[] items, T item)
        {
            return (items ?? new T[0]).Concat(new[] { item }).ToArray();
        }
    }

    public partial class PartyIdentificationType
    {
        public PartyIdentificationType()
        {
        }

        public PartyIdentificationType(string value, string schemeID)
        {
            ID = new IDType { Value = value, schemeID = schemeID };
        }
    }

    public partial class ProfileIDType
    {
        public ProfileIDType()
        {
        }

        public ProfileIDType(string value)
        {
            Value = value;
        }
    }

    public partial class QuantityType
    {
        [XmlIgnore]
        public double DoubleValue
        {
            get { return (double)Value; }
        }
    }

    public partial class NumericType
    {
        [XmlIgnore]
        public double DoubleValue
        {
            get { return (double)Value; }
        }
    }

    public partial class PartyType
    {
        public void AddPartyIdentification(PartyIdentificationType partyIdentification)
        {
            PartyIdentification = ArrayAppend.Append(PartyIdentification, partyIdentification);
        }
    }

    public partial class ResponseType
    {
        public void AddDescription(DescriptionType description)
        {
            Description = ArrayAppend.Append(Description, description);
        }
    }

    public partial class LineResponseType
    {
        public void AddResponse(ResponseType response)
        {
            Response = ArrayAppend.Append(Response, response);
        }
    }

    public partial class DocumentResponseType
    {
        public void AddLineResponse(LineResponseType lineResponse)
        {
            LineResponse = ArrayAppend.Append(LineResponse, lineResponse);
        }
    }

    public partial class ApplicationResponseType : BaseElement
    {
        /// <summary>UBL-TR surum ve ozellestirme numarasi hazir (yanit olusturulurken UBLVersionID = { Value = ... } diye doldurulur)</summary>
        public ApplicationResponseType()
        {
            UBLVersionID = new UBLVersionIDType { Value = "2.1" };
            CustomizationID = new CustomizationIDType { Value = "TR1.2" };
        }

        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation { get; set; }

        public void AddDocumentResponse(DocumentResponseType documentResponse)
        {
            DocumentResponse = ArrayAppend.Append(DocumentResponse, documentResponse);
        }

        public override ElementType GetElementType()
        {
            return ElementType.etApplicationResponse;
        }

        /// <summary>Yanitlanan belgenin (fatura / zarf) Id'si</summary>
        public string GetReferenceId()
        {
            var documentResponse = (DocumentResponse ?? new DocumentResponseType[0]).FirstOrDefault();
            return documentResponse == null || documentResponse.DocumentReference == null || documentResponse.DocumentReference.ID == null
                ? null : documentResponse.DocumentReference.ID.Value;
        }

        /// <summary>Yanit kodu (KABUL, RED ...)</summary>
        public string GetResponseCode()
        {
            var documentResponse = (DocumentResponse ?? new DocumentResponseType[0]).FirstOrDefault();
            return documentResponse == null || documentResponse.Response == null || documentResponse.Response.ResponseCode == null
                ? null : documentResponse.Response.ResponseCode.Value;
        }

        /// <summary>Satir yanitinin kodu (belge yanitinin ilk satir yaniti; ihracat / sistem yanitlarinda)</summary>
        public string GetApplicationResponseCode()
        {
            var documentResponse = (DocumentResponse ?? new DocumentResponseType[0]).FirstOrDefault();
            var lineResponse = documentResponse == null ? null : (documentResponse.LineResponse ?? new LineResponseType[0]).FirstOrDefault();
            var response = lineResponse == null ? null : (lineResponse.Response ?? new ResponseType[0]).FirstOrDefault();
            return response == null || response.ResponseCode == null ? null : response.ResponseCode.Value;
        }

        /// <summary>Yanit aciklamasi</summary>
        public string GetResponseDesc()
        {
            var documentResponse = (DocumentResponse ?? new DocumentResponseType[0]).FirstOrDefault();
            return documentResponse == null || documentResponse.Response == null || documentResponse.Response.Description == null
                ? null : string.Join(" ", documentResponse.Response.Description.Where(t => t != null).Select(t => t.Value));
        }

        public override XmlSerializerNamespaces GetNamespaces()
        {
            return UblNamespaces.Create("urn:oasis:names:specification:ubl:schema:xsd:ApplicationResponse-2");
        }
    }

    public partial class DespatchAdviceType : BaseElement
    {
        public override ElementType GetElementType()
        {
            return ElementType.etDespatchAdvice;
        }

        public override XmlSerializerNamespaces GetNamespaces()
        {
            return UblNamespaces.Create("urn:oasis:names:specification:ubl:schema:xsd:DespatchAdvice-2");
        }
    }

    public partial class ReceiptAdviceType : BaseElement
    {
        public override ElementType GetElementType()
        {
            return ElementType.etReceiptAdvice;
        }

        /// <summary>Yanitlanan irsaliyenin Id'si</summary>
        public string GetReferenceId()
        {
            var despatchReference = (DespatchDocumentReference ?? new DocumentReferenceType[0]).FirstOrDefault();
            return despatchReference == null || despatchReference.ID == null ? null : despatchReference.ID.Value;
        }

        public override XmlSerializerNamespaces GetNamespaces()
        {
            return UblNamespaces.Create("urn:oasis:names:specification:ubl:schema:xsd:ReceiptAdvice-2");
        }
    }

    public partial class InvoiceType : BaseElement
    {
        /// <summary>Fatura XSD'sinin yeri (e-fatura cephesi SerializeObject'te xsi:schemaLocation'i okuyup yeniden yazar)</summary>
        public InvoiceType()
        {
            xsiSchemaLocation = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2 UBL-Invoice-2.1.xsd";
        }

        [XmlAttribute("schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string xsiSchemaLocation { get; set; }

        public void AddAdditionalDocumentReference(DocumentReferenceType documentReference)
        {
            AdditionalDocumentReference = ArrayAppend.Append(AdditionalDocumentReference, documentReference);
        }

        public override ElementType GetElementType()
        {
            return ElementType.etInvoice;
        }

        public override XmlSerializerNamespaces GetNamespaces()
        {
            return UblNamespaces.Create("urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
        }
    }
}
