namespace Dorlevel.Framework.SsoService.SsoContracts.DTO.Updater
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Dorlevel.Framework.SsoService.SsoContracts.Enums;

    [DataContract()]
    [KnownType(typeof(SsoIISApplicationDTO))]
    [KnownType(typeof(SsoWinServiceApplicationDTO))]
    [XmlInclude(typeof(SsoIISApplicationDTO))]
    [XmlInclude(typeof(SsoWinServiceApplicationDTO))]
    [ComVisible(false)]
    public abstract class SsoUpdaterApplicationDTO
    {
        #region GetSet

        /// <summary>
        /// Applikasyon Updater Tipi
        /// </summary>
        public SsoUpdaterAppType UpdaterAppType { get { return this is SsoIISApplicationDTO ? SsoUpdaterAppType.IISApp : SsoUpdaterAppType.WinServiceApp; } }

        /// <summary>
        /// Applikasyonu içeren DorlevelSSOUpdaterService Guid'i
        /// </summary>
        [DataMember()]
        public string UpdaterId { get; set; }

        /// <summary>
        /// UygulamaId'si enum aralýðý 99.xxx.xxx
        /// </summary>
        [DataMember()]
        public int? AppId { get; set; }

        /// <summary>
        /// UygulamaId'si enum aralýðý 99.xxx.xxx
        /// </summary>
        [DataMember()]
        public int? SubAppId { get; set; }

        /// <summary>
        /// Uygulaa Adý
        /// Aðýrlikli olarak DorlevelSSOService ,DorlevelSSOUpdaterService,NRP...
        /// uygulamanýn bulunduðu binary altýndaki dosya adý window service altýnda process adý 
        /// </summary>
        [DataMember()]
        public string AppName { get; set; }

        /// <summary>
        /// Uygulamanýn installdir'i
        /// AppPath deðildir
        /// </summary>
        [DataMember()]
        public string InstallLocation { get; set; }

        /// <summary>
        /// Uygulamanýn çalýþtýðý Makina Adý
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public string MachineName { get; set; }

        /// <summary>
        /// Uygulamanýn çalýþtýðý Makinanýn Ip Adresi
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public string MachineIpAddress { get; set; }

        /// <summary>
        /// Uygulamanýn IIS alýnýp wcf service olarak çalýþýyor addresi
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public Uri Address { get; set; }

        [XmlElement("Address")]
        public string AddressString
        {
            get
            {
                return Address == null ? string.Empty : Address.ToString();
            }
            set
            {
                Address = string.IsNullOrEmpty(value) ? null : new Uri(value);
            }
        }

        /// <summary>
        /// applikasyonun Process Id'si
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public int Pid { get; set; }

        /// <summary>
        /// Uygulamastýn Proses Adý
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public virtual string ProcessName { get; set; }

        /// <summary>
        /// Uygulamanýn Durum Bilgisi
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public virtual SsoUpdaterAppState AppState { get; set; }

        /// <summary>
        /// Uygulamanýn CPU Kullaným Bilgisi
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public int CPUUsage { get; set; }

        /// <summary>
        /// Uygulamanýn Memory Kullaným Bilgisi
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public int MemoryUsage { get; set; }

        /// <summary>
        /// MemoryUsageRatio
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public int MemoryUsageRatio { get; set; }

        /// <summary>
        /// Bilgilerin en son ne zma getirdiðini gösterir..
        /// </summary>
        [DataMember()]
        [XmlIgnore()]
        public DateTime? LastRefreshDate { get; set; }

        #endregion GetSet
    }
}
