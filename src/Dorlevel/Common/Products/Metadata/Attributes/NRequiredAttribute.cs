using Dorlevel.Common.Products.Enums;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
    public class NRequiredAttribute : NValidationAttribute
    {
        public ProductType? GreaterOrEqual { get; set; }

        public ProductType[] SuitableProductTypes { get; set; }

        /// <summary>
        /// A bare [NRequired] therefore means GreaterOrEqual = Enterprise.
        /// </summary>
        public NRequiredAttribute()
          : this(ProductType.Enterprise)
        {
        }

        public NRequiredAttribute(ProductType greaterOrEqual)
          : base()
        {
            GreaterOrEqual = greaterOrEqual;
        }

        /// <summary>
        /// Leaves GreaterOrEqual null, so only SuitableProductTypes is set unless a named argument
        /// adds it.
        /// </summary>
        public NRequiredAttribute(ProductType[] suitableProductTypes)
          : base()
        {
            SuitableProductTypes = suitableProductTypes;
        }
    }
}
