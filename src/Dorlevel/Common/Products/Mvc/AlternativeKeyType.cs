namespace Dorlevel.Common.Products.Mvc
{
    public enum AlternativeKeyType
    {
        /// <summary>
        /// None is 0, the value FetchFromAlternativeKey has when never set.
        /// </summary>
        None,
        Barcode,
        VariantCode,
        SerialNumber
    }
}
