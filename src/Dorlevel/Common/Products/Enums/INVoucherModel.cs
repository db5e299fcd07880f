namespace Dorlevel.Common.Products.Enums
{
    /// <summary>
    /// Fiş modellerinin ortak arayüzü; entity'li biçimi INVoucherModel&lt;TVe&gt;
    /// </summary>
    public interface INVoucherModel
    {
    }
}
