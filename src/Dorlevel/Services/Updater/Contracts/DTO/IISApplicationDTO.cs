using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Services.Updater.Contracts.DTO
{
    [DataContract]
    public class IISApplicationDTO : UpdaterApplicationDTO
    {
        [DataMember]
        public string AppPoolName { get; set; }


        [DataMember]
        [XmlIgnore]
        public Version IISVersion { get; set; }


        [XmlIgnore]
        [DataMember]
        public Uri Address { get; set; }


        /// <summary>
        /// Address is XmlIgnored, so this string carries it through XML; a null Address maps to an
        /// empty string and back.
        /// </summary>
        [XmlElement("Address")]
        public string AddressString
        {
            get
            {
                return Address == null ? string.Empty : Address.ToString();
            }
            set
            {
                // A non-empty value that is not an absolute URI throws UriFormatException.
                Address = string.IsNullOrEmpty(value) ? null : new Uri(value);
            }
        }

    }
}
