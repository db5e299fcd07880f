using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Dorlevel.Infrastructure.Contracts.Entity;

namespace Dorlevel.Infrastructure.Contracts.Response
{
    [DataContract(Name = "orderResponse", Namespace = "http://www.license.example/License/Server")]
    [ComVisible(false)]
    public class OrderResponse : BaseResponse
    {
        /// <summary>
        /// A null array serializes as nil rather than an empty "orders" element, so readers must
        /// handle both.
        /// </summary>
        [DataMember(Name = "orders")]
        public OrderInfo[] Orders { get; set; }

    }
}
