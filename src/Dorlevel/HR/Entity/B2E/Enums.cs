using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.B2E
{
    public enum HappyDaysDurationEnum
    {
        [HRDisplayName(LangEmployee.Daily)]
        Day = 0,
        [HRDisplayName(LangEmployee.Weekly)]
        Week = 1,
        [HRDisplayName(LangEmployee.Monthly)]
        Month = 2,

        // the names that SettingsHelper.MonthlyHappyDays and the B2E dashboard read
        [HRDisplayName(LangEmployee.Daily)]
        Daily = Day,
        [HRDisplayName(LangEmployee.Weekly)]
        Weekly = Week,
        [HRDisplayName(LangEmployee.Monthly)]
        Monthly = Month
    }
}
