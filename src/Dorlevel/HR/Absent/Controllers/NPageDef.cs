// Menu/permission numbers of the Absence module (413), as its other controllers pass them to NActionAuthorize and MenuItemId; pages 1-6 are taken (types, parameters, operations, earned leave, absence book); the earned leave list is the next.
namespace Dorlevel.HR.Absent.Controllers
{
    public static class NPageDef
    {
        public const short EarnedLeaveList = 413;
    }

    public enum NAuthType : byte
    {
        Page = 7
    }
}
