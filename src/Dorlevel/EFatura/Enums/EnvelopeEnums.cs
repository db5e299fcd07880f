using System;
using System.Xml.Serialization;

namespace Dorlevel.EFatura.Enums
{
    /// <summary>
    /// GIB zarf tipleri (StandardBusinessDocumentHeader/DocumentIdentification/Type)
    /// </summary>
    [Serializable]
    public enum EnvelopeType
    {
        [XmlEnum("SENDERENVELOPE")]
        etSenderEnvelope,

        [XmlEnum("POSTBOXENVELOPE")]
        etPostboxEnvelope,

        [XmlEnum("SYSTEMENVELOPE")]
        etSystemEnvelope,

        [XmlEnum("USERENVELOPE")]
        etUserEnvelope
    }

    /// <summary>
    /// Zarf paketindeki belgelerin tipleri (Package/Elements/ElementType)
    /// </summary>
    [Serializable]
    public enum ElementType
    {
        [XmlEnum("INVOICE")]
        etInvoice,

        [XmlEnum("APPLICATIONRESPONSE")]
        etApplicationResponse,

        [XmlEnum("DESPATCHADVICE")]
        etDespatchAdvice,

        [XmlEnum("RECEIPTADVICE")]
        etReceiptAdvice,

        [XmlEnum("PROCESSUSERACCOUNT")]
        etProcessUserAccount,

        [XmlEnum("CANCELUSERACCOUNT")]
        etCancelUserAccount
    }

    /// <summary>
    /// UBL ek dosya MIME kodlari (EmbeddedDocumentBinaryObject/@mimeCode)
    /// </summary>
    [Serializable]
    public enum BinaryObjectMimeCodeContentType
    {
        [XmlEnum("application/zip")]
        applicationzip
    }
}
