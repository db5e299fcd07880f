namespace Dorlevel.HR.Lib.Authorization
{
    public enum HRModulItems
    {
        /// <summary>
        /// Starts at 400, so the members run 400 to 417, while the per-module item enums start at
        /// 1.
        /// </summary>
        Definition = 400,
        Employee,
        Education,
        SafetyAndHealth,
        User,
        Report,
        Utility,
        Recruit,
        Performance,
        SurveyTest,
        Calender,
        OrganizationChart,
        NDF,
        Absence,
        Advance,
        Payroll,
        Approval,
        PersonalTab
    }
}
