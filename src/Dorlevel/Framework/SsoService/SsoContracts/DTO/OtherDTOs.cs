using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [Serializable]
    [DataContract]
    public class AppAuthInfoDTO
    {
        [DataMember]
        public KullanpDTO[] KullanpDTOs { get; set; }

        [DataMember]
        public string DisplayFields { get; set; }

        [DataMember]
        public string GroupFields { get; set; }

        [DataMember]
        public string MappingValidationMessage { get; set; }
    }

    /// <summary>
    /// XmlAttribute with no name uses the property name, so these lowercase names are the exact XML
    /// attribute names.
    /// </summary>
    [DataContract]
    public class itm
    {
        [DataMember]
        [XmlAttribute]
        public string valDesc { get; set; }

        [DataMember]
        [XmlAttribute]
        public string val { get; set; }

        [DataMember]
        [XmlAttribute]
        public string type { get; set; }

        [DataMember]
        [XmlAttribute]
        public string desc { get; set; }

        /// <summary>
        /// A missing int attribute leaves 0. One that is not a valid integer makes XmlSerializer
        /// throw.
        /// </summary>
        [DataMember]
        [XmlAttribute]
        public int code { get; set; }
    }

    /// <summary>
    /// XmlSerializer reads and writes this as a &lt;LicenseInfo&gt; root element in no namespace.
    /// </summary>
    [DataContract]
    [XmlRoot(ElementName="LicenseInfo", Namespace="",IsNullable=false)]
    public class LogoLicenseInfo
    {
        [DataMember]
        public Config Config { get; set; }
    }

    [DataContract]
    public class Config
    {
        /// <summary>
        /// [XmlElement] makes each entry a bare, repeated &lt;itm&gt; element directly under
        /// Config, with no wrapping array element.
        /// </summary>
        [DataMember]
        [XmlElement("itm")]
        public itm[] itm { get; set; }

        /// <summary>
        /// With no XML attribute, Plugins is written as a &lt;Plugins&gt; wrapper holding one
        /// &lt;Plugin&gt; element per item.
        /// </summary>
        [DataMember]
        public Plugin[] Plugins { get; set; }

        [DataMember]
        public string CustomerNo { get; set; }
    }

    [DataContract]
    public class Plugin
    {
        [DataMember]
        [XmlAttribute()]
        public string appname { get; set; }

        [DataMember]
        [XmlAttribute()]
        public string file { get; set; }

        [DataMember]
        [XmlAttribute()]
        public string hash { get; set; }

        [DataMember]
        [XmlAttribute()]
        public string version { get; set; }

        [DataMember]
        [XmlAttribute()]
        public int countType { get; set; }

        [DataMember]
        [XmlAttribute()]
        public int value { get; set; }
    }
    [DataContract]
    public class LogoLicenseResultDTO
    {
        [DataMember]
        public int WarnDays { get; set; }

        [DataMember]
        public int AllowedDays { get; set; }

        [DataMember]
        public DateTime ExpireDate { get; set; }

        [DataMember]
        public Dorlevel.Framework.SsoService.SsoContracts.Enums.LogoLicenseExpireResult ExpireResult { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public DateTime ContractExpireDate { get; set; }
    }

    [DataContract]
    public class LogoLicenseSummaryDto
    {
        [DataMember]
        public string[] LicenseKeys { get; set; }

        [DataMember]
        public LogoLicenseResultDTO LogoLicenseResult { get; set; }

        [DataMember]
        public Plugin[] Plugins { get; set; }
    }
}
