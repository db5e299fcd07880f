using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace Dorlevel.EFatura.Common;

/// <summary>
/// XAdES 1.3.2 time-stamp container (XAdESTimeStampType): the base of ArchiveTimeStampV2 (PublicTypes.cs).
/// Its content (Include, ds:CanonicalizationMethod, EncapsulatedTimeStamp / XMLTimeStamp) is kept as read.
/// </summary>
[GeneratedCode("System.Xml", "4.6.57.0")]
[Serializable()]
[DesignerCategory("code")]
[XmlType(Namespace = "http://uri.etsi.org/01903/v1.3.2#")]
public class XAdESTimeStampType
{
    [XmlAnyElement()]
    public XmlElement[] Any { get; set; }

    [XmlAttribute(DataType = "ID")]
    public string Id { get; set; }
}
