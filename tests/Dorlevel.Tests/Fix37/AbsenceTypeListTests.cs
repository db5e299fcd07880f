using System.Linq;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Absent.Controllers;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.PerfAbsent;
using Telerik.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.Fix37
{
    // The absence types' list (076 AbsenceTypeController._GetAbsenceTypeList, 009 AbsenceTypeMapper.AllEntityToDto): a type saved paid
    // and daily is listed paid and daily, with the texts of the grid's columns (the mapper stopped at the first enum of another type);
    // after a full page the list's pager offers the next page, not two more.
    [Collection("PostgreSQL")]
    public class AbsenceTypeListTests
    {
        [Fact]
        public void A_saved_absence_type_is_listed_with_its_paid_and_daily_values_and_their_texts()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "L" + AbsenceDefinitionTests.Stamp();
            AbsenceDefinitionTests.SaveAbsenceType(code);

            var list = Screens.Controller(new AbsenceTypeController(), "/Absent/AbsenceType/_GetAbsenceTypeList");
            var page = (GridModel)((System.Web.Mvc.ViewResult)Screens.AsCurrentRequest(() => list._GetAbsenceTypeList(new GridCommand { Page = 1, PageSize = 1000 }))).Model;
            var type = page.Data.Cast<AbsenceTypeDTO>().Single(t => t.Code == code);

            Assert.Equal(new[] { "Paid", "Daily", NLanguageResource.Translate(PaidUnPaidEnum.Paid), NLanguageResource.Translate(DailyOrHourlyEnum.Daily) },
                new[] { type.PaidUnPaid.ToString(), type.DailyOrHourly.ToString(), type.PaidUnPaidDisplay, type.DailyOrHourlyDisplay });
        }

        [Fact]
        public void After_a_full_page_of_absence_types_the_list_offers_the_next_page()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            AbsenceDefinitionTests.SaveAbsenceType("N" + AbsenceDefinitionTests.Stamp());

            var list = Screens.Controller(new AbsenceTypeController(), "/Absent/AbsenceType/_GetAbsenceTypeList");
            var page = (GridModel)((System.Web.Mvc.ViewResult)Screens.AsCurrentRequest(() => list._GetAbsenceTypeList(new GridCommand { Page = 1, PageSize = 1 }))).Model;
            Assert.Equal(2, page.Total);
        }
    }
}
