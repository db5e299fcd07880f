using System.Linq;
using Dorlevel.HR.Common.Controllers;
using Dorlevel.HR.DataAccess.SmartFilter;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // The smart filter (057 SmartFilterController.GenerateSmartFilterQuery): the tags chosen on the filter's tag views
    // ("key:code1,code2|...") become the employee filter over the employees' summary; a tag of several codes is one "or"
    // group, the tags are joined by "and", and a code's quote cannot end the filter's text.
    [Collection("PostgreSQL")]
    public class SmartFilterTests
    {
        [Fact]
        public void Chosen_tags_become_the_filter_of_active_employees()
        {
            var controller = new SmartFilterController();

            controller.GenerateSmartFilterQuery("Dept:BT,IK|Position:O'NEIL|", "Absentee", null);

            Assert.Equal("Select * from OZLUK_OZET where AKTIF='E' and (DEPARTMAN_KOD='BT' or DEPARTMAN_KOD='IK') and POZISYON_KOD='O''NEIL'",
                (string)controller.ViewBag.Sql);
            Assert.Equal((string)controller.ViewBag.Sql, SmartFilterController.DecodeSql((string)controller.ViewBag.EncodedSql));
        }

        [Fact]
        public void A_later_page_of_the_filter_result_tells_its_number_and_the_whole_count()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            // the filter's rows as the summary view gives them: name, employee id, code, then the org columns (none here)
            string sql = "select 'Ali ' || g, g, 'E' || g" + string.Concat(Enumerable.Repeat(", null", 24)) + " from generate_series(1, 5) g order by g";

            var page = SmartFilterDAO.Get<PerformanceEmployeeEntity>(sql, 2, 2);

            Assert.Equal(2, page.PageNumber);
            Assert.Equal(5, page.Total);
            Assert.Equal(new[] { "E3", "E4" }, page.PageOfResults.Select(p => p.Employee.EmployeeCode));
        }
    }
}
