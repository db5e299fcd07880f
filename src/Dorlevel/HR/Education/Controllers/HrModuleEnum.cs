// Menu/permission numbers of the personnel management module (400), as its other controllers pass them to NActionAuthorize and MenuItemId; qualities are page 80 (QualityController's MenuItemId "400" + "80"), exams the next.
namespace Dorlevel.HR.Education.Controllers
{
    public enum HrModuleEnum : short
    {
        Employee = 400
    }

    public static class IactionId
    {
        public const int Add = 80;
    }

    public enum HrModules : short
    {
        PersonnelManage = 400
    }

    public enum YonetimFormSubModuleTree : short
    {
        Sinavlar = 81
    }
}
