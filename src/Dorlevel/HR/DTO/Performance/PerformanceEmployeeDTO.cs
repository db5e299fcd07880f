/*
 * Holds one employee's evaluation record within an interim performance period: the linking ids, an
 * optional score and confirmation states, the form status, and references to the employee,
 * template and interim period DTOs. Display-name attributes tie fields to localized labels.
 */
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceEmployeeDTO : IHRDTO
    {
        public virtual int InterimPeriodEmployeeId { get; set; }

        public virtual int InterimPeriodId { get; set; }

        public virtual int EmployeeCode { get; set; }

        [HRDisplayName(LangPerformance.StatusTestResult)]
        public virtual int? Score { get; set; }

        [HRDisplayName(LangPerformance.Confirmation)]
        public virtual PerfConfirmationEnum? Confirmation { get; set; }

        public virtual EmployeeDTO Employee { get; set; }

        [HRDisplayName(LangPerformance.EmployeeTargetConfirmation)]
        public virtual PerfConfirmationEnum? TargetInputConfirmation { get; set; }

        [HRDisplayName(LangPerformance.FormStatus)]
        public virtual FormStatusEnum Status { get; set; }

        public virtual PerformanceTemplateDTO Template { get; set; }

        public virtual PerformanceInterimPeriodDTO InterimPeriod { get; set; }
        
    }
}
