// Menu/permission numbers of the Absence module (413), as its other controllers pass them to NActionAuthorize and MenuItemId; pages 1-4 are taken by absence types, parameters and operations; earned leave transactions are the next.
namespace Dorlevel.HR.Absent.Controllers
{
    public enum EntityTableType
    {
        EarnedLeaveTransactions = 413
    }

    public enum ProgramMessage : byte
    {
        EarnedLeaveTransactions = 5
    }
}
