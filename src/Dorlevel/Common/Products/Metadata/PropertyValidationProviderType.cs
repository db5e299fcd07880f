namespace Dorlevel.Common.Products.Metadata
{
    /// <summary>
    /// Explicit numeric values; changing one changes what any stored or sent number means.
    /// </summary>
    public enum PropertyValidationProviderType
    {
        Required = 0,
        JoinedEntity = 1,
        StringLength = 2,
        Iban = 3,
        Email = 4,
        TaxNumber = 5,
        TCIdentityNumber = 6,
        WebAddresss = 7,
        Positive = 8,
        NonNegative = 9,
        ValueInRange = 10
    }
}
