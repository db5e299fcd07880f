using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// The expiry date stays a string, so its format is whatever the sender writes. A missing list
    /// or array deserializes as null.
    /// </summary>
    [DataContract(Name = "licensePackage", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public sealed class LicensePackage
    {
        [DataMember(Name = "licenses")]
        public List<string> Licenses { get; set; }

        [DataMember(Name = "packages")]
        public int[] Packages { get; set; }

        [DataMember(Name = "customerCode")]
        public string CustomerCode { get; set; }

        [DataMember(Name = "contractExpireDate")]
        public string ContractExpireDate { get; set; }
    }
}
