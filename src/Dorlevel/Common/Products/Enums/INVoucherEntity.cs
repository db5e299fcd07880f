using System;

namespace Dorlevel.Common.Products.Enums
{
    public interface INVoucherEntity
    {
        long Id { get; set; }
        /// <summary>
        /// TenantId, BranchId and Date are nullable and may be unset.
        /// </summary>
        long? TenantId { get; set; }
        long? BranchId { get; set; }
        DateTime? Date { get; set; }
        string VoucherNumber { get; set; }

        bool IsNew { get; }
    }
}
