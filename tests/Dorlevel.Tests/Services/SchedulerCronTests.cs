using System;
using System.Collections.Generic;
using Dorlevel.Common.Model;
using Xunit;

namespace Dorlevel.Tests.Services
{
    public class SchedulerCronTests
    {
        [Fact]
        public void DayThirtyRunsOnceAtTheEndOfALeapFebruary()
        {
            DateTime start = new DateTime(2027, 1, 1, 10, 0, 0), end = new DateTime(2029, 12, 31);

            List<string> day30 = SchedulerTaskModel.GetCustomCronExpByDayOfTheMonth(new List<string>(), 0, 0, 10, 30, start, end);
            Assert.Contains("0 0 10 L FEB ? *", day30);
            Assert.DoesNotContain("0 0 10 28 FEB ? 2028", day30);

            List<string> days28And30 = SchedulerTaskModel.GetCustomCronExpByDayOfTheMonth(new List<string>(), 0, 0, 10, 28, start, end);
            SchedulerTaskModel.GetCustomCronExpByDayOfTheMonth(days28And30, 0, 0, 10, 30, start, end);
            Assert.Contains("0 0 10 28 FEB ? 2028", days28And30);
        }
    }
}
