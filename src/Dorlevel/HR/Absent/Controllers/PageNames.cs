// Menu/permission numbers of the Absence module (413), as its other controllers pass them to NActionAuthorize and MenuItemId; pages 1-5 are taken (types, parameters, operations, earned leave); the absence book is the next.
namespace Dorlevel.HR.Absent.Controllers
{
    public static class PageNames
    {
        public const short HrAbsenceBook = 413;
    }

    public static class ClaimTypes
    {
        public const int Absence = 6;
    }
}
