// Menu/permission numbers of the SurveyTest module (409), as its other controllers pass them to NActionAuthorize and MenuItemId; the page numbers no caller gives are this module's next free ones.
namespace Dorlevel.HR.SurveyTest.Controllers
{
    public static class HrPage
    {
        public const short SurveyTestSurveys = 409;
    }
}
