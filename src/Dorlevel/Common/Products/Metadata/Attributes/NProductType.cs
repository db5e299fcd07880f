using Dorlevel.Common.Products.Enums;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Common.Products.Metadata.Attributes
{
    public class NProductType : NValidationAttribute
    {
        /// <summary>
        /// The Enterprise initializer is never observable, because the only constructor always
        /// replaces it.
        /// </summary>
        private readonly ProductType _productType = ProductType.Enterprise;

        public NProductType(ProductType productType) : base()
        {
            _productType = productType;
        }

        public ProductType ProductType
        {
            get
            {
                return _productType;
            }
        }
    }

    public class NProductTypeGreaterOrEqual : NValidationAttribute
    {
        /// <summary>
        /// Always replaced by the constructor argument. The Enterprise initializer is never
        /// observable.
        /// </summary>
        private readonly ProductType _productType = ProductType.Enterprise;

        public NProductTypeGreaterOrEqual(ProductType productType) : base()
        {
            _productType = productType;
        }

        public ProductType ProductType
        {
            get
            {
                return _productType;
            }
        }
    }

    public class NProductTypeLessOrEqual : NValidationAttribute
    {
        /// <summary>
        /// Always replaced by the constructor argument, as in the two classes above.
        /// </summary>
        private readonly ProductType _productType = ProductType.Enterprise;

        public NProductTypeLessOrEqual(ProductType productType) : base()
        {
            _productType = productType;
        }

        public ProductType ProductType
        {
            get
            {
                return _productType;
            }
        }
    }
}
