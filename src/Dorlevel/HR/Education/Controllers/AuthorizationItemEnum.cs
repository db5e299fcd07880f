// Menu/permission numbers of the Education module (402), as its other controllers pass them to NActionAuthorize and MenuItemId; education pages: 3 realised trainings, 4 exams, 7 materials (Material/ExamEvaluation/EducationRealController); the pages no caller numbers take the next free ones.
namespace Dorlevel.HR.Education.Controllers
{
    public enum Module : short
    {
        EducationReal = 402
    }

    public enum AuthorizationItemEnum : short
    {
        Education = 3
    }

    public static class MenuEnum
    {
        public const short EducationReal = 402;
    }

    public enum FunctionEnum : short
    {
        EducationReal = 402
    }
}
