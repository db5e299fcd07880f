using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// Row for one employee in a scenario's most-reported list. EmployeeId and OrgMasterManagerId
    /// are nullable, so a row may carry no employee.
    /// </summary>
    public class ScenarioMostReportedEmployeeDTO
    {
        public virtual int? OrgMasterManagerId { get; set; }
        public virtual int? EmployeeId { get; set; }

        [HRDisplayName(LangEmployee.NameSurname)]
        public virtual string EmployeeNameSurname
        {
            get
            {
                // Without an employee id the name is blank even if name fields are set, so an
                // empty row doesn't show a lone space.
                if (!EmployeeId.HasValue)
                {
                    return string.Empty;
                }
                // E.g. "Name" and "Surname" give "Name Surname". A null part formats as empty,
                // leaving a stray space.
                return string.Format("{0} {1}", EmployeeName, EmployeeSurname);
            }
        }

        [HRDisplayName(LangEmployee.Name)]
        [NStringLength(50)]
        public virtual string EmployeeName { get; set; }

        [NStringLength(50)]
        [HRDisplayName(LangEmployee.Surname)]
        public virtual string EmployeeSurname { get; set; }

        [HRDisplayName(LangEmployee.GradeNumberValue)]
        public virtual int GradeNumberValue { get; set; }
        public virtual int Level { get; set; }
        public virtual string HierarcyPath { get; set; }
        public virtual int EmployeeCount { get; set; }

        [NStringLength(8)]
        [HRDisplayName(LangEmployee.Code)]
        public virtual string PositionCode { get; set; }

        [HRDisplayName(LangEmployee.PositionName)]
        [NStringLength(100)]
        public virtual string PositionName { get; set; }
    }
}
