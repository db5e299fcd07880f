using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Api.Organisation
{
    /// <summary>
    /// Level is an int here, while OrgChartFilterDTO carries Level as a string.
    /// </summary>
    public class MyTeamFilterDTO : IHRDTO
    {
        public int EmployeeId { get; set; }
        public int Level { get; set; }
        public bool IncludeLowerThanLevel { get; set; }
    }
}
