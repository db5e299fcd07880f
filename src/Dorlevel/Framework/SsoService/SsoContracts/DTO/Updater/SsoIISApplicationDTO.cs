namespace Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No contract Name is given, so the wire name is the class name; IISVersion is skipped by
    /// XmlSerializer and travels only through data contracts.
    /// </summary>
    [DataContract()]
    [ComVisible(false)]
    public class SsoIISApplicationDTO : SsoUpdaterApplicationDTO
    {
        /// <summary>
        /// Uygulamanın bulunduğu AppPool Adı
        /// </summary>
        [DataMember()]
        public string AppPoolName { get; set; }

        /// <summary>
        /// IIS Versiyonu
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public System.Version IISVersion { get; set; }
    }
}
