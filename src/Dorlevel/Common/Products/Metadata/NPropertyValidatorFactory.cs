namespace Dorlevel.Common.Products.Metadata
{
    public class NPropertyValidatorFactory
    {
        /// <summary>
        /// Each call returns a new validator, and none of the shown validators keep state between
        /// calls. A type with no case here yields null, so callers must check before calling
        /// Validate.
        /// </summary>
        public static NPropertyValidationProvider Create(PropertyValidationProviderType type)
        {
            switch (type)
            {
                case PropertyValidationProviderType.ValueInRange: return new NValueInRangePropertyValidator();
                case PropertyValidationProviderType.Positive: return new NPositivePropertyValidator();
                case PropertyValidationProviderType.WebAddresss: return new NWebAddressPropertyValidator();
                case PropertyValidationProviderType.TCIdentityNumber: return new NTCIdentityPropertyValidator();
                case PropertyValidationProviderType.TaxNumber: return new NTaxPropertyValidator();
                case PropertyValidationProviderType.Email: return new NEmailPropertyValidator();
                case PropertyValidationProviderType.Iban: return new NIbanPropertyValidator();
                case PropertyValidationProviderType.StringLength: return new NStringLengthPropertyValidator();
                case PropertyValidationProviderType.JoinedEntity: return new NJoinedEntityPropertyValidator();
                case PropertyValidationProviderType.Required: return new NRequiredPropertyValidator();
                case PropertyValidationProviderType.NonNegative: return new NNonNegativePropertyValidator();
                // Any PropertyValidationProviderType without a case above lands here, so adding a
                // new type needs a new case.
                default: return null;
            }
        }
    }
}
