using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
namespace Dorlevel.HR.DTO.Payroll
{
    /// <summary>
    /// Period template defined by day and month only, with no year, plus a period type.
    /// </summary>
    public class PeriodTemplateDTO : CodeNameDTO, IHRDTO
    {
        public override int Code { get; set; }

        [HRDisplayName(LangPayroll.PeriodTemplateTitle)]
        [NStringLength(50)]
        [NRequired]
        public override string Name { get; set; }

        /// <summary>
        /// All five numbers are nullable, so an empty form field stays null and NRequired can flag
        /// it instead of it reading as zero.
        /// </summary>
        [NRequired]
        [HRDisplayName(LangPayroll.PeriodStartDay)]
        public virtual int? StartDay { get; set; }

        [NRequired]
        [HRDisplayName(LangPayroll.PeriodStartMonth)]
        public virtual int? StartMonth { get; set; }

        [HRDisplayName(LangPayroll.PeriodEndDay)]
        [NRequired]
        public virtual int? EndDay { get; set; }

        [NRequired]
        [HRDisplayName(LangPayroll.PeriodEndMonth)]
        public virtual int? EndMonth { get; set; }

        [NRequired]
        [HRDisplayName(LangPayroll.PeriodType)]
        public virtual int? PeriodTypeId { get; set; }
    }
}
