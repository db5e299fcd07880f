using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Organization
{
    /// <summary>
    /// Wraps OrgChartZoomLevelEnum as a string enum type and adds no members.
    /// </summary>
    public class NEnumOrgChartLevel : NEnumStringType<OrgChartZoomLevelEnum>
    {
    }
}
