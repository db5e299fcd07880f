namespace Dorlevel.EFatura.Common
{
    using System.Xml.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.57.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://uri.etsi.org/01903/v1.3.2#")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://uri.etsi.org/01903/v1.3.2#", IsNullable=false)]
    public enum QualifierType {
        
        OIDAsURI,
        
        OIDAsURN,
    }
}
