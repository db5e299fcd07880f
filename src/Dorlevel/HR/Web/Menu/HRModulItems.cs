namespace Dorlevel.HR.Web.Menu
{
    /// <summary>
    /// Top-level module numbers, 400 to 417 without gaps; the per-module item enums start at 1.
    /// </summary>
    public enum HRModulItems
    {
        Definition = 400,

        Employee = 401,

        Education = 402,

        SafetyAndHealth = 403,

        User = 404,

        Report = 405,

        Utility = 406,

        Recruit = 407,

        Performance = 408,

        SurveyTest = 409,

        Calender = 410,

        OrganizationChart = 411,

        NDF = 412,

        Absence = 413,

        Advance = 414,

        Payroll = 415,

        Approval = 416,

        PersonalTab = 417
    }

}
