using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Api.Organisation
{
    /// <summary>
    /// Every id is nullable, so a node can arrive without Id, PId or EmployeeId; check HasValue
    /// before use. Tags is null, not empty, until assigned.
    /// </summary>
    public class ScenarioDTO : IHRDTO
    {
        public int? Id { get; set; }
        public int? PId { get; set; }
        public int? EmployeeId { get; set; }
        public int? IncKeyNo { get; set; }
        public string FullName { get; set; }
        public string Title { get; set; }
        public string Image { get; set; }
        public string MainRegionCode { get; set; }
        public string SubRegionCode { get; set; }
        public string SectionCode { get; set; }
        public string DepartmentCode { get; set; }
        public string UnitCode { get; set; }
        public string PositionCode { get; set; }
        public bool IsAssistant { get; set; }
        public string GroupCode { get; set; }
        public bool HasFollowing { get; set; }
        public string[] Tags { get; set; }
    }
}
