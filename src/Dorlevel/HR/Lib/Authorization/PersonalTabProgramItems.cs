namespace Dorlevel.HR.Lib.Authorization
{
    /// <summary>
    /// Values run 1 to 4, and 0 matches no member.
    /// </summary>
    public enum PersonalTabProgramItems
    {        
        MyPage=1,
        Calendar,
        MyReports,
        MyCustomReports
    }
}
