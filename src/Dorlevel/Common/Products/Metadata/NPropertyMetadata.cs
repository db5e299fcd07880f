using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Entity.NDS;
using System;

namespace Dorlevel.Common.Products.Metadata
{
    /// <summary>
    /// Nullable members keep "not set" apart from a real zero. MaxValue and MinValue are plain
    /// doubles, so they read as 0 unless assigned.
    /// </summary>
    [Serializable]
    public class NPropertyMetadata
    {
        public bool IsRequired { get; set; }

        public string DisplayName { get; set; }

        public int? MaxLength { get; set; }

        public int? MinLength { get; set; }

        public NDSType? Decimal { get; set; }

        public bool IsIban { get; set; }

        public bool IsEmail { get; set; }

        public bool IsSkipValidation { get; set; }

        public bool IsValidateObjectProperty { get; set; }

        public bool IsJoinedEntity { get; set; }

        public bool IsTaxNumber { get; set; }

        public bool IsTCIdentityNumber { get; set; }

        public bool IsWebAddresss { get; set; }

        public bool IsPositive { get; set; }

        public bool IsNonNegative { get; set; }

        public bool ValidateVoucher { get; set; }

        public bool IsValueInRange { get; set; }

        public double MaxValue { get; set; }

        public double MinValue { get; set; }

        public bool IsDeprecated { get; set; }

        public ProductType? ProductType { get; set; }

        public ProductType? MinProductType { get; set; }

        public ProductType? MaxProductType { get; set; }
    }
}
