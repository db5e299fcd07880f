// Menu/permission numbers of the Education module (402), as its other controllers pass them to NActionAuthorize; education pages: 3 realised trainings, 4 exams, 7 materials; plan requests take the next free page.
namespace Dorlevel.HR.Education.Controllers
{
    public static class Account
    {
        public static class Module
        {
            public const short Education = 402;
        }

        public static class Education
        {
            public static class Job
            {
                public const byte EducationPlanRequests = 9;
            }
        }
    }
}
