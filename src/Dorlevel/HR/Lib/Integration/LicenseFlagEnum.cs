namespace Dorlevel.HR.Lib.Integration
{
    public enum LicenseFlagEnum
    {
        SsoUserCountFlag = 10034,
        ActiveEmployeeCountFlag = 20034,
        ProductSetTypeFlag = 30034,
        B2EUserCountFlag = 10100,

        // The checks of [LogoLicense]: the active-employee count limit (its licence value code) and the licence date at logon
        EmployeeCountControl = ActiveEmployeeCountFlag,
        Employee_Employee = EmployeeCountControl,
        DateControl = 1,
        HR = DateControl


    }
}
