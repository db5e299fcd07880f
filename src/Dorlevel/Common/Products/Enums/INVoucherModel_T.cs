using Dorlevel.Common.Data.Interfaces;

namespace Dorlevel.Common.Products.Enums
{
    /// <summary>
    /// TVe is covariant, so a model of a derived entity converts to a model of its base entity.
    /// </summary>
    public interface INVoucherModel<out TVe> : INVoucherModel where TVe : INVoucherEntity
    {
        bool IsEdit { get; }
        bool IsReadOnly { get; }

        TVe Entity { get; }
    }
}
