using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    /// <summary>
    /// Sealed. It adds the package and customer to the inherited clientTime and machine.
    /// </summary>
    [DataContract(Name = "getVersion", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public sealed class VersionRequest : SecureRequest
    {
        [DataMember(Name = "packageId")]
        public int PackageId { get; set; }

        [DataMember(Name = "customerNo")]
        public string CustomerNo { get; set; }
    }
}
