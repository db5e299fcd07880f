using Dorlevel.Common.Products.Enums;
using System;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    /// <summary>
    /// Every member is nullable, so any part of the product usage can be left unspecified.
    /// </summary>
    [Serializable]
    public class NxmProductUsage
    {
        public MainProductType? ProductType { get; set; }

        public SubProductType? ProductSubType { get; set; }

        public Guid? ProductProjectID { get; set; }

        public static NxmProductUsage New(MainProductType? ProductType, SubProductType? ProductSubType, Guid? ProjectID)
        {
            return new NxmProductUsage()
            {
                ProductType = ProductType,
                ProductSubType = ProductSubType,
                ProductProjectID = ProjectID
            };
        }
    }
}
