namespace Dorlevel.HR.Lib.Authorization
{
    /// <summary>
    /// Survey is 1 and Test is 2, and 0 matches no member.
    /// </summary>
    public enum SurveyTestProgramItems
    {
        Survey=1,
        Test
    }
}
