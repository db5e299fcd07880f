using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    [DataContract(Name = "orderInfo", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class OrderInfo
    {
        [DataMember(Name = "orderNo")]
        public string OrderNo { get; set; }

        /// <summary>
        /// This is null when the payload omits items.
        /// </summary>
        [DataMember(Name = "items")]
        public OrderItem[] Items { get; set; }

        /// <summary>
        /// The wire name is capitalized, unlike the other members. Matching is case-sensitive.
        /// </summary>
        [DataMember(Name = "OrderDate")]
        public DateTime? OrderDate { get; set; }

        [DataMember(Name = "description")]
        public string Description { get; set; }
    }
}
