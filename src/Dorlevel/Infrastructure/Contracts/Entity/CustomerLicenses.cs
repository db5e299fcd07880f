using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// Absent members stay null after deserialization, because constructors are not run.
    /// </summary>
    [DataContract(Name = "customerLicenses", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class CustomerLicenses
    {
        [DataMember(Name = "orders")]
        public OrderInfo[] Orders { get; set; }

        [DataMember(Name = "installations")]
        public PackageItem[] Installations { get; set; }
    }
}
