namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Values 1 to 3; HRModulItems numbers this module 409.
    /// </summary>
    public enum SurveyTestProgramItems
    {
        Survey = 1,
        Test = 2,
        SurveyTestReport = 3
    }
}
