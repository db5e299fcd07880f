using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    [DataContract(Name = "packageItem", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class PackageItem : LicenseItem
    {
        /// <summary>
        /// This is null when the package has no installation master record.
        /// </summary>
        [DataMember(Name = "installMasId")]
        public long? InstallMasId { get; set; }

        [DataMember(Name = "modules")]
        public List<ModuleItem> Modules { get; set; }

        [DataMember(Name = "mainVersion")]
        public int MainVersion { get; set; }

        [DataMember(Name = "mainVersionDesc")]
        public string MainVersionDesc { get; set; }

        /// <summary>
        /// This is nullable, unlike MainVersion, so a missing sub-version stays distinct from zero.
        /// </summary>
        [DataMember(Name = "subVersion")]
        public int? SubVersion { get; set; }

        [DataMember(Name = "subVersionDesc")]
        public string SubVersionDesc { get; set; }

        [DataMember(Name = "moduleDetails")]
        public string ModuleDetails { get; set; }
    }
}
