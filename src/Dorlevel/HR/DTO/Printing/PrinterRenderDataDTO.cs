using Dorlevel.HR.Entity.Enums;

namespace Dorlevel.HR.DTO.Printing
{
    public class PrinterRenderDataDTO 
    {
        public virtual VoucherTypeEnum VoucherType { get; set; }
        public virtual long VoucherId { get; set; }
        public virtual long DesignId { get; set; }
        public virtual string PrinterType { get; set; }
        // not in the JSON of 032 Printing/Print (its page reads the type and the data): Mono's Encoding has a property of a span
        // (Preamble), which JavaScriptSerializer cannot read ("Cannot invoke method with stack pointers via reflection")
        [System.Web.Script.Serialization.ScriptIgnore]
        public virtual System.Text.Encoding PrinterDataEncoding { get; set; }
        public virtual string PrinterDataContentType { get; set; }
        public virtual string PrinterData { get; set; }
    }
}
