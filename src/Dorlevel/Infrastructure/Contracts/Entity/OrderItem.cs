using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    /// <summary>
    /// Order line with a description and a quantity.
    /// </summary>
    [DataContract(Name = "orderItem", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class OrderItem
    {
        [DataMember(Name = "desc")]
        public string Description { get; set; }

        [DataMember(Name = "quantity")]
        public int Quantity { get; set; }
    }
}
