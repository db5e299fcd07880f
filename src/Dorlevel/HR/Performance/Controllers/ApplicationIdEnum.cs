// Menu/permission numbers of the Performance module (408), as its other controllers pass them to NActionAuthorize and MenuItemId; periods are page 1 (HomeController: Performance_Period, 1), target groups page 2 (TargetGroupDetailsController: 408, 2).
namespace Dorlevel.HR.Performance.Controllers
{
    public enum ApplicationIdEnum : short
    {
        PerformanceManagementSetting = 408
    }

    public enum PageIdEnum : byte
    {
        MainPeriodSettings = 1,
        TargetGroupsSettings = 2
    }
}
