using Dorlevel.HR.Entity.Enums;

namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Render input. Voucher and design ids are long here, while PrintingRequestDTO uses int for
    /// DesignId.
    /// </summary>
    public class PdfRenderDataDTO
    {
        public virtual VoucherTypeEnum VoucherType { get; set; }
        public virtual long VoucherId { get; set; }
        public virtual long DesignId { get; set; }
        public virtual byte[] PrinterData { get; set; }
    }
}
