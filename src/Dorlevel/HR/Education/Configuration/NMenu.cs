// Menu/permission numbers of the Education module (402) as LocationController names them (Configuration.NMenu.Education, NMenu.E30100):
// the locations page is the module's page 5 (EducationMenuPageConstant.ExecutionDatePlace).
namespace Dorlevel.HR.Education.Configuration
{
    public enum NMenu : short
    {
        Education = 402
    }
}

namespace Dorlevel.HR.Education.Controllers
{
    public enum NMenu
    {
        E30100 = 5
    }
}
