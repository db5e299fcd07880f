using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Payroll
{
    /// <summary>
    /// One payroll period. StartDate and EndDate are full dates, unlike the day and month pairs in
    /// PeriodTemplateDTO. PeriodOrder gives its position.
    /// </summary>
    [HRDisplayName(LangPayroll.PayrollIntegrationTitle)]
    public class PeriodDTO : CodeNameDTO, IHRDTO
    {
        public override int Code { get; set; }

        [NStringLength(100)]
        [HRDisplayName(LangPayroll.PeriodName)]
        public override string Name { get; set; }

        [HRDisplayName(LangPayroll.PeriodStartDate)]
        public virtual DateTime StartDate { get; set; }

        [HRDisplayName(LangPayroll.PeriodEndDate)]
        public virtual DateTime EndDate { get; set; }

        [HRDisplayName(LangPayroll.PeriodOrder)]
        public virtual int PeriodOrder { get; set; }
    }
}
