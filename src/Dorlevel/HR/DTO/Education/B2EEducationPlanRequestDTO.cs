/*
 * Data carrier for an employee's request to take part in a planned education, which also serves as
 * an item in the approval process. The request points to its plan by EducationPlanCode and to its
 * employee in two ways, by EmployeeCode and by the Employee look-up object.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Employee;
using Newtonsoft.Json;
using Dorlevel.HR.DTO.Approval;

namespace Dorlevel.HR.DTO.Education
{
    public class B2EEducationPlanRequestDTO : IHRDTO, IApprovalProcessObject
    {
        public virtual int Id
        {
            get; set;
        }

        public virtual int EmployeeCode
        {
            get; set;
        }

        public virtual string EducationPlanCode
        {
            get; set;
        }

        public virtual int Situation
        {
            get; set;
        }

        [HRDisplayName(LangEmployee.L10441)]
        public virtual string Description{ get; set;}

        [HRDisplayName(LangEmployee.L11703)]
        public virtual string HrDescription { get; set; }

        /// <summary>
        /// ProcessDescription uses an empty name when this is null, so a request with plan code EP1
        /// and no description yields just EP1 after trimming.
        /// </summary>
        [HRDisplayName(LangEmployee.L10082)]
        public virtual EmployeeLookUpDTO Employee { get; set; }

        // the participation request as the approval list shows it: who asks, for which planned education
        public virtual string ProcessDescription => $"{(Employee != null ? Employee.NameSurname : string.Empty)} {EducationPlanCode} {Description}".Trim();
    }
}
