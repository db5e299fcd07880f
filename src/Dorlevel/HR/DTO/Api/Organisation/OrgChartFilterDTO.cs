using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Api.Organisation
{
    /// <summary>
    /// Every code, the employee id and the level are strings, so an unset filter is null or empty
    /// rather than zero, and each must be parsed before numeric use.
    /// </summary>
    public class OrgChartFilterDTO : IHRDTO
    {
        public string EmployeeId { get; set; }

        public string  MainRegionCode { get; set; }

        public string SubRegionCode { get; set; }

        public string SectionCode { get; set; }

        public string DepartmentCode { get; set; }

        public string UnitCode { get; set; }

        public string PositionCode { get; set; }

        public string GroupCode { get; set; }

        public string Level { get; set; }

        public bool ShowPhoto { get; set; }

        public bool ShowEmptyNode { get; set; }

        public bool ShowAsGroup { get; set; }

        public bool ShowFunctionalSupervisor { get; set; }

        public int ChartId { get; set; }

        public int UniqueId { get; set; }

        public bool DrawSubEmployeesOnly { get; set; }
    }
}
