// Menu/permission numbers of the SurveyTest module (409), as its other controllers pass them to NActionAuthorize and MenuItemId; the surveys page is 1 (HR.MainWeb's SurveyController), the questions page the next.
namespace Dorlevel.HR.SurveyTest.Controllers
{
    public static class MenuModule
    {
        public const short SurveyTest = 409;
    }

    public static class Rights
    {
        public const int Survey_Question = 2;
    }
}
