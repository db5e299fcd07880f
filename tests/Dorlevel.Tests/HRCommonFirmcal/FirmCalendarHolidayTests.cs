using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRCommonFirmcal
{
    // A firm calendar's holiday (057 FirmCalendarTraController) is kept under its calendar's code and its date: the holiday added to a
    // calendar is opened again for editing by that code and date, and the absence calculation (046 EmployeeAbsenteeDAO) finds it in the
    // calendar of the company. On the test PostgreSQL, in an application domain with the site's virtual path (see HRCommon's CodeTableTests).
    [Collection("PostgreSQL")]
    public class FirmCalendarHolidayTests
    {
        [Fact]
        public void A_holiday_added_to_a_calendar_is_opened_by_the_calendars_code_and_its_date()
        {
            if (Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG") == null)
                return;

            var site = SiteDomain.Open<HolidayRequests>(SiteDomain.Create("firm-calendar-holidays"));
            Assert.Equal(new[] { "Cumhuriyet Bayramı", "29.10.2026" }, site.AddAHolidayAndOpenIt());
        }
    }

    public class HolidayRequests : MarshalByRefObject
    {
        public string[] AddAHolidayAndOpenIt()
        {
            NPersisterTests.ConfigureTestDatabase();
            var calendar = new FirmCalendarEntity { Name = "Takvim " + new Random().Next(1000, 9999) };
            BaseDAO.Save(calendar);
            string company = "F" + new Random().Next(100000, 999999);
            BaseDAO.Save(new CompanyEntity { Code = company, Name = "Takvim A.Ş.", CalendarCode = calendar.Code.ToString() });
            var date = new DateTime(2026, 10, 29);

            new Dorlevel.HR.Common.Controllers.FirmCalendarTraController().Add(new FirmCalendarTraEntity { Code = calendar.Code, Date = date, Remark = "Cumhuriyet Bayramı", HolidayType = HolidayTypeEnum.Official });
            var edit = (ViewResult)new Dorlevel.HR.Common.Controllers.FirmCalendarTraController().Edit(calendar.Code, date);
            var holidays = EmployeeAbsenteeDAO.GetHolidaysFromEntityCalendar(company, date.AddDays(-1), date.AddDays(1));
            return new[] { ((FirmCalendarTraEntity)edit.Model).Remark, string.Join(",", holidays.Select(d => d.ToString("dd.MM.yyyy"))) };
        }
    }
}
