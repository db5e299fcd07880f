using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Request to print one voucher with a chosen design.
    /// </summary>
    public class PrintingRequestDTO
    {
        public virtual VoucherTypeEnum VoucherType { get; set; }

        public virtual long VoucherId { get; set; }

        /// <summary>
        /// Nullable so an unselected design stays null and NRequired can flag it.
        /// </summary>
        [HRDisplayName(LangHRCommon.PrintDesign)]
        [NRequired]
        public virtual int? DesignId { get; set; }

        /// <summary>
        /// Free-form name and value pairs passed along with the request.
        /// </summary>
        public Dictionary<string, string> UserParams { get; set; }
    }
}
