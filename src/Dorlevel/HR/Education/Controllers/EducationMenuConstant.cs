// Menu/permission numbers of the Education module (402), as its other controllers pass them to NActionAuthorize and MenuItemId; education pages: 3 realised trainings, 4 exams, 7 materials (Material/ExamEvaluation/EducationRealController); the pages no caller numbers take the next free ones.
namespace Dorlevel.HR.Education.Controllers
{
    public static class EducationMenuConstant
    {
        public const short Education = 402;
    }

    public static class EducationMenuPageConstant
    {
        public const int Add = 1;
        public const int ExecutionDatePlace = 5;
        public const int MaterialCard = 7;
        public const int InformationalConfig = 8;
    }
}
