using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [Serializable]
    [DataContract]
    public class LicencedAppDTO
    {
        /// <summary>
        /// In XML only AppId, AppName and Schema become attributes. IsConfigured has no
        /// [XmlIgnore], so it is the one element written.
        /// </summary>
        [DataMember]
        [XmlAttribute("AppId")]
        public int AppId { get; set; }

        [DataMember]
        [XmlIgnore]
        public int? SubAppId { get; set; }

        [DataMember]
        [XmlIgnore]
        public int MaxUserCount { get; set; }

        [DataMember]
        [XmlAttribute("AppName")]
        public string AppName { get; set; }

        /// <summary>
        /// Computed and read-only, so it never travels. It returns null when AppSettings is null,
        /// has no "ConnectionString" key, or holds null under that key. Otherwise it returns the
        /// stored object's ToString().
        /// </summary>
        public string ConnectionString
        {
            get
            {
                if (AppSettings == null) return null;
                if (!AppSettings.ContainsKey("ConnectionString")) return null;
                return AppSettings["ConnectionString"] == null ? null : AppSettings["ConnectionString"].ToString();
            }
        }
        
        [DataMember]
        [XmlIgnore]
        public AppType ApplicationType { get; set; }

        [DataMember]
        [XmlIgnore]
        public LicenceType LicenceType { get; set; }

        [DataMember]
        [XmlIgnore]
        public bool IsLicenced { get; set; }

        [DataMember]
        [XmlIgnore]
        public string SsoAppType { get; set; }

        [DataMember]
        [XmlAttribute("Schema")]
        public string Schema { get; set; }

        [DataMember]
        [XmlIgnore]
        public bool NeedsDetailedInfoForUserCreation { get; set; }

        [DataMember]
        [XmlIgnore]
        public int ProductId { get; set; }

        [DataMember]
        [XmlIgnore]
        public int SubProductId { get; set; }

        [DataMember]
        [XmlIgnore]
        public string RegistryKey { get; set; }

        [DataMember]
        [XmlIgnore]
        public int VtGuvenlikIndex { get; set; }

        /// <summary>
        /// Neither a data member nor XML-serialized. After a data-contract or XML round trip it is
        /// null, so ConnectionString then returns null.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, object> AppSettings { get; set; }

        [DataMember]
        [XmlIgnore]
        public string DbType { get; set; }

        [DataMember]
        public bool IsConfigured { get; set; }

        [DataMember]
        [XmlIgnore]
        public bool TraceLoggedInUsers { get; set; }
    }
}
