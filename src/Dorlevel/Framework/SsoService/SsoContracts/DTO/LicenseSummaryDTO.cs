using System;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Not [Serializable], unlike LicencedAppDTO, so it can go through data-contract serialization
    /// but not a binary formatter.
    /// </summary>
    [DataContract]
    public class LicenseSummaryDTO
    {
        [DataMember]
        public string CustomerNo { get; set; }

        [DataMember]
        public int PackageId { get; set; }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public int ProductId { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public int SubProductId { get; set; }

        [DataMember]
        public string SubProductName { get; set; }

        [DataMember]
        public int UserCount { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public int InstallCount { get; set; }

        [DataMember]
        public int ActiveInstallCount { get; set; }

        [DataMember]
        public int Database { get; set; }

        /// <summary>
        /// A null array and an empty array stay distinct after deserialization, so readers must
        /// handle both.
        /// </summary>
        [DataMember]
        public ModuleDTO[] Modules { get; set; }

        [DataMember]
        public string ModuleDetails { get; set; }

        [DataMember]
        public string LicenseDetails { get; set; }

        [DataMember]
        public LogoLicenseSummaryDto LogoLicenseSummary { get; set; }

        [DataMember]
        public string ActiveProductKey { get; set; }
    }
}
