using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Common;

using Dorlevel.HR.Entity.Helper;


namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Print-ready line of a debit form. Every field is nullable or a string, so a missing value
    /// prints empty.
    /// </summary>
    [HRDisplayName(LangEmployee.DebitOpeningFormItem)]
    public class DebitFormItemPrintDTO 
    {
        [HRDisplayName(LangEmployee.WageName)]
        public virtual string Name { get; set; }

        [HRDisplayName(LangEmployee.StartDate)]
        public virtual DateTime? BeginDate { get; set; }

        [HRDisplayName(LangEmployee.DebitEndDate)]
        public virtual DateTime? EndDate { get; set; }

        [HRDisplayName(LangEmployee.Quantity)]
        public virtual int? Quantity { get; set; }

        /// <summary>
        /// Item features arrive already joined into one string.
        /// </summary>
        [HRDisplayName(LangEmployee.Property)]
        public virtual string featuresString { get; set; }

        [HRDisplayName(LangEmployee.MaterialName)]
        public virtual string MaterialName { get; set; }

        /// <summary>
        /// The item order number is text, so if sorted as a string, "10" comes before "9".
        /// </summary>
        [HRDisplayName(LangEmployee.DebitItemOrderNo)]
        public virtual string CodeValue { get; set; }

    }
}
