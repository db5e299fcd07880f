namespace Dorlevel.HR.Lib.Authorization
{
    /// <summary>
    /// Values run 1 to 7, and 0 matches no member.
    /// </summary>
    public enum ReportProgramItems
    {
        EmployeeReports=1,
        EducationReports,
        SafetyAndHealthReports,
        EmployeeProfile,
        Performance,
        Recruit, 
        EmployeeNumberOfReports
    }
}
