using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
namespace Dorlevel.HR.DTO.Education
{
	public class EduPlanParticipantSummaryDTO: IHRDTO
	{
		/// <summary>
		/// Code is a string here, while EmployeeCode is an int.
		/// </summary>
		[HRDisplayName(LangEducation.L14125)]
		public virtual string Code { get; set;}
		
        [HRDisplayName(LangEmployee.L11078)]
        public virtual int EmployeeCode { get; set; }            

        [HRDisplayName(LangEmployee.L10251)]
        public virtual EmployeeSummaryDTO Employee
        {
            get; set;
        }
        [HRDisplayName(LangEmployee.L10517)]
        public virtual string DepartmentName { get; set; }

        [HRDisplayName(LangEmployee.L10201)]
        public virtual string PositionName { get; set; }

        /// <summary>
        /// Nullable, so a row may carry no value. Selected is not nullable and defaults to 0.
        /// </summary>
        [HRDisplayName(LangEducation.L14113)]
        public virtual int? GetPrerequisits { get; set; }

        [HRDisplayName(LangEducation.L14300)]
        public virtual int Selected { get; set; }

                        
	}
}
