// Menu/permission numbers of the Performance module (408), as its other controllers pass them to NActionAuthorize and MenuItemId; the period pages pass page 1 beside it.
namespace Dorlevel.HR.Performance.Controllers
{
    public enum NMenu : short
    {
        Performance_Period = 408
    }
}
