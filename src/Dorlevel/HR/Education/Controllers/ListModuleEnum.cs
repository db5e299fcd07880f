// Menu/permission numbers of the Education module (402), as its other controllers pass them to NActionAuthorize and MenuItemId; education pages: 3 realised trainings, 4 exams, 7 materials (Material/ExamEvaluation/EducationRealController); the pages no caller numbers take the next free ones.
namespace Dorlevel.HR.Education.Controllers
{
    public enum ListModuleEnum : short
    {
        Education = 402
    }

    public enum ListMenuEnum
    {
        Egitimci = 6
    }
}
