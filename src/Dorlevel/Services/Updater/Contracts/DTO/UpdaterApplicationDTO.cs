using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dorlevel.Services.Updater.Contracts.Enums;

namespace Dorlevel.Services.Updater.Contracts.DTO
{
    /// <summary>
    /// Each subclass is listed under both XmlInclude and KnownType. A new subclass needs both, or
    /// XML and data-contract serialization reject it.
    /// </summary>
    [DataContract]
    [XmlInclude(typeof(WinServiceApplicationDTO))]
    [XmlInclude(typeof(IISApplicationDTO))]
    [KnownType(typeof(WinServiceApplicationDTO))]
    [KnownType(typeof(IISApplicationDTO))]
    public abstract class UpdaterApplicationDTO
    {
        [DataMember]
        public int? AppId { get; set; }

        [DataMember]  
        public int? SubAppId { get; set; }

        [DataMember]
        public string InstallLocation { get; set; }

        /// <summary>
        /// Runtime fields marked XmlIgnored are left out of XML, which keeps only the ids,
        /// InstallLocation and subclass fields.
        /// </summary>
        [XmlIgnore]
        [DataMember]
        public string MachineName { get; set; }

        [XmlIgnore]
        [DataMember]
        public string MachineIpAddress { get; set; } 

        [DataMember]
        [XmlIgnore]
        public int Pid { get; set; }


        [XmlIgnore]
        [DataMember]
        public virtual string ProcessName { get; set; }

        [DataMember]
        [XmlIgnore]
        public virtual AppState AppState { get; set; }

        [DataMember]
        [XmlIgnore] 
        public int CPUUsage { get; set; }

        [XmlIgnore]
        [DataMember]
        public int MemoryUsage { get; set; }

        [DataMember]
        [XmlIgnore]
        public int MemoryUsageRatio { get; set; }

        [DataMember]
        [XmlIgnore]
        public DateTime? LastRefreshDate { get; set; }

        /// <summary>
        /// This has no setter, so it is not serialized. Any type other than IISApplicationDTO
        /// reports WinServiceApp.
        /// </summary>
        public UpdaterAppType UpdaterAppType
        {
            get
            {
                return this is IISApplicationDTO ? UpdaterAppType.IISApp : UpdaterAppType.WinServiceApp;
            }
        }
    }
}
