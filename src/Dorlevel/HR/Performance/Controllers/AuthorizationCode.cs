// Menu/permission numbers of the Performance module (408), as its other controllers pass them to NActionAuthorize and MenuItemId; templates are checked on the module as a whole.
namespace Dorlevel.HR.Performance.Controllers
{
    public static class AuthorizationCode
    {
        public const short PerformanceTemplate = 408;
    }
}
