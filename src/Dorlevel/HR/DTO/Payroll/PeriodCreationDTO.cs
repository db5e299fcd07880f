using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Payroll
{

    /// <summary>
    /// Request to create periods: TemplateId picks the period template and Year the year. Template
    /// is the lookup object and skips validation.
    /// </summary>
    public class PeriodCreationDTO : IHRDTO
    {
        [HRDisplayName(LangPayroll.PeriodTemplateTitle)]
        public virtual int TemplateId { get; set; }

        [SkipValidation]
        [HRDisplayName(LangPayroll.PeriodTemplateTitle)]
        [NLookup("_PeriodTemplate")]
        public virtual PeriodTemplateDTO Template { get; set; }

        [HRDisplayName(LangHRCommon.Year)]
        public virtual int Year { get; set; }
    }
}
