using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.DTO.Api.Education
{
    public class EducationRequestGridDTO : IHRDTO
    {
        public int TypeId { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// This is empty unless Education has a non-empty Name. With Code "E1", Name "X" and
        /// Education.Name "Y" it gives "[E1](X)-Y". With no Name it gives "[E1]-Y".
        /// </summary>
        public string Description
        {
            get
            {
                if (Education != null && !String.IsNullOrEmpty(Education.Name))
                {
                    if (!String.IsNullOrEmpty(Name))
                    {
                        return String.Format("[{0}]({1})-{2}", Code, Name, Education.Name);
                    }
                    return String.Format("[{0}]-{1}", Code, Education.Name);
                }

                return String.Empty;
            }
        }
        public DateTime? RequestDate { get; set; }
        public string EducationCode { get; set; }
        public EducationDefinitionDTO Education { get; set; }
        /// <summary>
        /// Always the same text as Description.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return Description;
            }
        }
        public string Name { get; set; }
        public string EducationDescription { get; set; }
        public string RequestReason { get; set; }
        public string NewRequestReason { get; set; }
        public DateTime? PlanRequestBegin { get; set; }
        public DateTime? PlanRequestEnd { get; set; }
        public DateTime? NewPlanRequestBegin { get; set; }
        public DateTime? NewPlanRequestEnd { get; set; }
        public int? DemandantEmployeeId { get; set; }
        public EmployeeSummaryDTO DemandantEmployee { get; set; }
        public int? RequestEmployeeId { get; set; }
        public EmployeeSummaryDTO RequestEmployee { get; set; }
        public string SectionConfirmation { get; set; }
        public string SectionRejectionReason { get; set; }
        public EmployeeSummaryDTO ConfirmationEmployee { get; set; }
        public int? SectionConfirmationId { get; set; }
        public int? HrConfirmation { get; set; }
        public string HrConfirmationReason { get; set; }
        /// <summary>
        /// Only 0 to 3 have a label. Null or any other number shows as an empty string.
        /// </summary>
        public string HrConfirmationDisplay
        {
            get
            {
                if (HrConfirmation == 0)
                {
                    return LangEmployee.Pending.Translate();
                }
                if (HrConfirmation == 1)
                {
                    return LangEmployee.Approved.Translate();
                }

                if (HrConfirmation == 2)
                {
                    return LangEmployee.Rejected.Translate();
                }

                if (HrConfirmation == 3)
                {
                    return LangEmployee.Cancelled.Translate();
                }

                return "";
            }
        }
        public int EntityId { get; set; }
        public bool NoAutoEntityId { get; set; }
    }
}
