using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// Both members are in the contract, serialized as code and password.
    /// </summary>
    [DataContract(Name = "partner", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class PartnerInfo
    {
        [DataMember(Name = "code")]
        public string Code { get; set; }
        [DataMember(Name = "password")]
        public string Password { get; set; }
    }
}
