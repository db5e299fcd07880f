using Dorlevel.HR.Entity.Enums;

namespace Dorlevel.HR.DTO.Printing
{
    public class PrinterRenderDataDTO 
    {
        public virtual VoucherTypeEnum VoucherType { get; set; }
        public virtual long VoucherId { get; set; }
        public virtual long DesignId { get; set; }
        public virtual string PrinterType { get; set; }
        public virtual System.Text.Encoding PrinterDataEncoding { get; set; }
        public virtual string PrinterDataContentType { get; set; }
        public virtual string PrinterData { get; set; }
    }
}
