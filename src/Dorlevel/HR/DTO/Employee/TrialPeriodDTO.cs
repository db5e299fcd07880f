using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Approval;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Employee
{
    public class TrialPeriodDTO : IApprovalProcessObject, IHRDTO
    {
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public string EmployeeNameSurname { get; set; }

        public TrialPeriodTypeEnum TrialPeriodType { get; set; }

        public ApprovalStatusTypeEnum Status { get; set; }

        public string ApprovalProcessStepStatus { get; set; }

        public DateTime? InsertDate { get; set; }

        public string ProcessDescription
        {
            get
            {
                // The translated template receives the translated type as {0} and the short date
                // as {1}, formatted in the current culture. With no InsertDate, {1} is empty.
                return string.Format(NLanguageResource.Translate(LangEmployee.TrialPeriodTypeExplanation), NLanguageResource.Translate(TrialPeriodType), InsertDate.HasValue ? InsertDate.Value.ToShortDateString() : string.Empty);
            }
        }        
    }
}
