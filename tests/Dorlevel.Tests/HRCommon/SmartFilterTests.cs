using Dorlevel.HR.Common.Controllers;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // The smart filter (057 SmartFilterController.GenerateSmartFilterQuery): the tags chosen on the filter's tag views
    // ("key:code1,code2|...") become the employee filter over the employees' summary; a tag of several codes is one "or"
    // group, the tags are joined by "and", and a code's quote cannot end the filter's text.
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
    }
}
