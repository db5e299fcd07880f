// Menu/permission numbers of the Recruit module (407), as its other controllers pass them to NActionAuthorize and MenuItemId; the candidate search is page 7 (SearchCandidateController: 407, 7); the pages no caller numbers take the free ones below it.
namespace Dorlevel.HR.Recruit.Controllers
{
    public static class MenuItemConst
    {
        public const short RecruitInterview = 407;
    }

    public static class ModuleMenuItemsConst
    {
        public const int RecruitInterviewGeneral = 3;
    }

    public static class LinkConstant
    {
        public const short LINK_MAN_RecruitmentProcess = 407;
    }

    public static class ModuleConstants
    {
        public const int RECRUITMENT_PROCESS_toplu_ozgecmis = 5;
    }

    public static class EntityConstant
    {
        public const short Recruit = 407;
        public const int BlackListSubMenu = 4;
    }

    public enum ModuleType : short
    {
        Ik = 407
    }

    public enum TreeEnumTypes
    {
        IO = 1
    }

    public enum MenuIds : short
    {
        ApplicationCards = 401,
        RecruitCvQueries = 407
    }

    public enum MenusEnum
    {
        PayrollUserAccount = 1,
        ResumeNew = 2
    }
}
