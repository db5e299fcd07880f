// The program number the [NActionAuthorize] attributes of OrganizationChartController name as MenuItemId.OrganizationChart
// (inside the controller the name MenuItemId would otherwise be NController's MenuItemId property).
using Dorlevel.HR.Web.Menu;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public partial class OrganizationChartController
    {
        public new static class MenuItemId
        {
            public const int OrganizationChart = (int)OrganizationChartItems.OrgManagement;
        }
    }
}
