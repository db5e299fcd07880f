#region Using

using Dorlevel.Framework.DTO;

#endregion Using

namespace Dorlevel.HR.DTO.Organization.ScenarioDetails
{
    /// <summary>
    /// Flat view of one employee's placement in one scenario, from main region down to unit, plus
    /// grade. It carries names only, no codes, so it cannot be matched back to the code-based DTOs
    /// by itself.
    /// </summary>
    public class ScenarioEmployeeOrgItemDetailsDTO : IHRDTO
    {
        public virtual int ScenarioId
        {
            get;
            set;
        }

        public virtual int EmployeeId
        {
            get;
            set;
        }

        public virtual string FullName
        {
            get;
            set;
        }

        public virtual string PositionName
        {
            get;
            set;
        }

        public virtual string MainRegionName
        {
            get;
            set;
        }

        public virtual string SubRegionName
        {
            get;
            set;
        }

        public virtual string SectionName
        {
            get;
            set;
        }

        public virtual string DepartmentName
        {
            get;
            set;
        }

        public virtual string UnitName
        {
            get;
            set;
        }

        public virtual string GradeName
        {
            get;
            set;
        }
    }
}
