namespace Dorlevel.HR.Lib.Integration
{
    public enum LicenseFlagEnum
    {
        SsoUserCountFlag = 10034,
        ActiveEmployeeCountFlag = 20034,
        ProductSetTypeFlag = 30034,
        B2EUserCountFlag = 10100


    }
}
