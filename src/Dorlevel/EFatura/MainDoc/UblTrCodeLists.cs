using System;
using System.Xml.Serialization;

// UBL 2.1 code-list enums, in the form xsd.exe writes them; the UBL-TR classes here carry these codes
// as strings, and the e-invoice facade (EFaturaFacade) turns the enums into those strings.
namespace Dorlevel.EFatura.MainDoc
{
    [Serializable]
    [XmlType(Namespace = "urn:un:unece:uncefact:codelist:specification:54217:2001")]
    public enum CurrencyCodeContentType
    {
    }

    [Serializable]
    [XmlType(Namespace = "urn:un:unece:uncefact:codelist:specification:66411:2001")]
    public enum UnitCodeContentType
    {
    }
}
