using System;
using Dorlevel.HR.Resource.B2E;
using Dorlevel.HR.Entity.Enums.B2E.Dashboard;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Absence;

namespace Dorlevel.HR.DTO.B2E.Dashboard
{
    public class DashboardDateFilter
    {
        public DateTime RangeBegin { get; set; }

        public DateTime RangeEnd { get; set; }

        /// <summary>
        /// Any value other than Day or Week falls back to the current month.
        /// </summary>
        public static DashboardDateFilter FromDurationType(Int32 durationType)
        {
            if (durationType == (Int32)DurationTypeEnum.Day)
            {
                return FromDay();
            }
            else if (durationType == (Int32)DurationTypeEnum.Week)
            {
                return FromWeek();
            }
            else
            {
                return FromMonth();
            }
        }

        public static DashboardDateFilter FromDay()
        {
            // Both ends are the current moment, including the time of day, not midnight.
            return new DashboardDateFilter
            {
                RangeBegin = DateTime.Now,
                RangeEnd = DateTime.Now
            };
        }

        public static DashboardDateFilter FromWeek()
        {

            System.Globalization.CultureInfo cultureInfo = System.Threading.Thread.CurrentThread.CurrentCulture;
            int FirstDayOfWeek = Convert.ToInt32(cultureInfo.DateTimeFormat.FirstDayOfWeek);
            int dayOfWeek = Convert.ToInt32(cultureInfo.Calendar.GetDayOfWeek(DateTime.Now));
            // Days since the culture's first weekday. Adding 7 keeps the modulo non-negative. With
            // Monday (1) as first day and today Sunday (0): (0-1+7)%7 = 6, so the range is last
            // Monday through today.
            var daysAgo = (dayOfWeek - FirstDayOfWeek + 7) % 7;

            return new DashboardDateFilter
            {
                RangeBegin = DateTime.Now.AddDays(-daysAgo),
                RangeEnd = DateTime.Now.AddDays(6 - daysAgo)
            };
        }

        public static DashboardDateFilter FromMonth()
        {
            int daysInMonth = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
            // Both ends are at midnight, so RangeEnd is the start of the last day, not its end.
            return new DashboardDateFilter()
            {
                RangeBegin = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1),
                RangeEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, daysInMonth)
            };
        }
    }

}
