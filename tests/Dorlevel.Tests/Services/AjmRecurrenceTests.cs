using System;
using System.Collections.Generic;
using Dorlevel.Framework.AJM.Contracts;
using Xunit;
using Monthly = Dorlevel.Framework.AJM.Contracts.NAjmTaskSettingsMonthly;

namespace Dorlevel.Tests.Services
{
    public class AjmRecurrenceTests
    {
        [Fact]
        public void OnceIsValidOnlyFromThisMinuteOn()
        {
            Assert.True(NAjmTaskRecurrence.Once(DateTime.Now.AddMinutes(5)).IsValid());
            Assert.False(NAjmTaskRecurrence.Once(DateTime.Now.AddMinutes(-5)).IsValid());
        }

        [Fact]
        public void WeeklyNeedsAtLeastOneDay()
        {
            Assert.False(NAjmTaskRecurrence.Weekly(DateTime.Now, new List<DayOfWeek>()).IsValid());
            Assert.True(NAjmTaskRecurrence.Weekly(DateTime.Now, new List<DayOfWeek> { DayOfWeek.Monday }).IsValid());
        }

        [Fact]
        public void MonthlyNeedsMonthsAndDaysOfItsKind()
        {
            var months = new List<Monthly.Month> { Monthly.Month.Month01 };

            Assert.False(NAjmTaskRecurrence.MonthlyWithSpecificDays(DateTime.Now, new List<Monthly.Month>(), new List<Monthly.Day> { Monthly.Day.Day01 }).IsValid());
            Assert.False(NAjmTaskRecurrence.MonthlyWithSpecificDays(DateTime.Now, months, new List<Monthly.Day>()).IsValid());
            Assert.True(NAjmTaskRecurrence.MonthlyWithSpecificDays(DateTime.Now, months, new List<Monthly.Day> { Monthly.Day.Day01 }).IsValid());

            Assert.False(NAjmTaskRecurrence.MonthlyWithDayGroups(DateTime.Now, months, new List<Monthly.DayGroup>(), new List<DayOfWeek> { DayOfWeek.Friday }).IsValid());
            Assert.True(NAjmTaskRecurrence.MonthlyWithDayGroups(DateTime.Now, months, new List<Monthly.DayGroup> { Monthly.DayGroup.First }, new List<DayOfWeek> { DayOfWeek.Friday }).IsValid());
        }

        [Fact]
        public void MonthlyRunsInEverySelectedMonth()
        {
            var settings = NAjmTaskRecurrence.MonthlyWithSpecificDays(new DateTime(2030, 1, 15, 10, 0, 0),
                new List<Monthly.Month> { Monthly.Month.Month01, Monthly.Month.Month03 }, new List<Monthly.Day> { Monthly.Day.Day20 }, new DateTime(2030, 12, 31));

            Assert.Equal(new List<DateTime> { new DateTime(2030, 1, 20, 10, 0, 0), new DateTime(2030, 3, 20, 10, 0, 0) },
                Dorlevel.Framework.AJM.NAjmCacheUtils.GetExecutionList(null, settings));
        }
    }
}
