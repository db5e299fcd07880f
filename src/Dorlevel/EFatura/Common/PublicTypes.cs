using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dorlevel.EFatura.Common;

/// <remarks/>
[GeneratedCode("System.Xml", "4.6.57.0")]
[Serializable()]
[DesignerCategory("code")]
[XmlType(Namespace = "http://uri.etsi.org/01903/v1.3.2#")]
[XmlRoot("ArchiveTimeStampV2", Namespace = "http://uri.etsi.org/01903/v1.4.1#", IsNullable = false)]
public class ArchiveTimeStampV2 : XAdESTimeStampType
{
}
