using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Organization
{
    public class OrgNodeInfoDTO:IHRDTO
    {
        /// <summary>
        /// These are plain strings with no length or required checks; only display labels are
        /// attached.
        /// </summary>
        [HRDisplayName(LangEmployee.Position_25)]
        public virtual string PositionName { get; set; }

        [HRDisplayName(LangEmployee.Position_26)]
        public virtual string PositionJobDesc  { get; set; }

        [HRDisplayName(LangEmployee.Employee_1)]
        public virtual string EmployeeNameSurname { get; set; }

        [HRDisplayName(LangEmployee.Employee_53)]
        public virtual string EmployeeJobDesc { get; set; }
    }
}
