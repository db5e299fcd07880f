using System;
using System.Linq;
using Dorlevel.HR.Lib;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // The self-service calendar shows a month as whole Monday-to-Sunday weeks (CalendarHelper.AllDatesInMonthlyCalendar).
    public class CalendarHelperTests
    {
        [Fact]
        public void MonthlyCalendarIsPaddedToWholeMondayToSundayWeeks()
        {
            // 1 December 2026 is a Tuesday, 31 December a Thursday
            var days = CalendarHelper.AllDatesInMonthlyCalendar(2026, 12);

            Assert.Equal(new DateTime(2026, 11, 30), days.First());
            Assert.Equal(new DateTime(2027, 1, 3), days.Last());
            Assert.Equal(35, days.Count);

            // February 2021 (Monday 1st to Sunday 28th) is not padded
            var february = CalendarHelper.AllDatesInMonthlyCalendar(2021, 2);

            Assert.Equal(new DateTime(2021, 2, 1), february.First());
            Assert.Equal(new DateTime(2021, 2, 28), february.Last());
        }

        [Fact]
        public void SundayIsTheSeventhDayOfTheWeek()
        {
            var sunday = new DateTime(2026, 12, 6);

            Assert.Equal(7, CalendarHelper.GetDayOfWeek(sunday));
            Assert.Equal(new DateTime(2026, 11, 30), CalendarHelper.GetFirstDayOfWeek(sunday));
            Assert.Equal(sunday, CalendarHelper.GetLastDayOfWeek(sunday));
        }
    }
}
