using System;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DTO.Approval;

namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// Interim period of one employee, as shown in the approval flow.
    /// </summary>
    public class PerformanceApprovalDTO : IApprovalProcessObject
    {
        [HRDisplayName(LangPerformance.InterimPeriodBeginDate)]
        public virtual DateTime BeginDate { get; set; }

        [HRDisplayName(LangPerformance.InterimPeriodEndDate)]
        public virtual DateTime EndDate { get; set; }


        [HRDisplayName(LangEmployee.EmployeeName)]
        public virtual string EmployeeNameSurname { get; set; }

        [HRDisplayName(LangPerformance.InterimPeriodName)]
        public virtual string InterimPeriodName { get; set; }
        
        [HRDisplayName(LangEmployee.EmployeeId)]
        public virtual int EmployeeId { get; set; }


        public string ProcessDescription
        {
            get
            {
                // Produces "{name}{PeriodPeriod} {begin} -
                // {end}{PeriodDate}{TranslationPerformanceCloses}", with no spaces around the
                // translated parts. A null name leaves a leading space. ToShortDateString follows
                // the current culture, so the dates change with it.
                return string.Format("{0} {1} - {2}",
                                     InterimPeriodName != null ? InterimPeriodName + NLanguageResource.Translate(LangHRCommon.PeriodPeriod) : string.Empty,
                                     BeginDate.ToShortDateString(),
                                     EndDate.ToShortDateString() + NLanguageResource.Translate(LangHRCommon.PeriodDate) + NLanguageResource.Translate(LangHRCommon.TranslationPerformanceCloses)
                                     );
            }
        }
    }
}
