namespace Dorlevel.HR.Web.License
{
    public enum HRModuleNumber
    {
        /// <summary>
        /// Employee, DebitMan and SuggestionComplaint all equal 34, so they compare equal as
        /// values.
        /// </summary>
        Employee = 34,
        B2E = 100,
        AbsenceMan = 102,
        SurveyTest = 101,
        DebitMan = 34,
        SuggestionComplaint = 34,
        SafetyAndHealth = 84,
        OrganizationMan = 36,
        Education = 39,
        Performance = 47,
        Recruit = 37,
        Payroll = 15,
        RecruitPortal = 99,
        NetPayrollEmployeeCount = 103,
        NetHREmployeeCount = 104,
    }
}
