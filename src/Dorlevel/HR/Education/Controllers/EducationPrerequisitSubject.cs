// The subject of an education prerequisite as the prerequisite screen switches on it: the same values as the entity's PrerequisitSubjectEnum.
namespace Dorlevel.HR.Education.Controllers
{
    public enum EducationPrerequisitSubject
    {
        Exam = 0,
        Education = 1,
        Certificate = 2,
        Competence = 3,
        Language = 4
    }
}
