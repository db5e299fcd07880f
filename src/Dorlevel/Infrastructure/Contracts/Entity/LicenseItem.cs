using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// Abstract base for packages and modules. With no Order set, the base members are serialized
    /// first, alphabetically, before the derived ones.
    /// </summary>
    [DataContract(Name = "licenseItem", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public abstract class LicenseItem
    {
        [DataMember(Name = "orderNo")]
        public string OrderNo { get; set; }

        [DataMember(Name = "id")]
        public int Id { get; set; }

        [DataMember(Name = "desc")]
        public string Description { get; set; }

        [DataMember(Name = "userCount")]
        public int UserCount { get; set; }
    }
}
