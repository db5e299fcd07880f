using System;
using Dorlevel.HR.Common.Controllers;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Web.Menu;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The report template list of a module opens under that module's report program (the rights of the page rest on it);
    // a report type with no report program there (recruit) is refused.
    public class ReportTemplatesControllerTests
    {
        [Fact]
        public void The_employee_reports_open_under_the_employee_modules_report_program()
        {
            var controller = new ReportTemplatesController();

            controller.ListReportsForm((int)ReportingTypeEnum.EmployeeReports);

            Assert.Equal(HRModulItems.Employee, (HRModulItems)controller.ViewBag.ModuleNo);
            Assert.Equal(EmployeeProgramItems.EmployeeReports, (EmployeeProgramItems)controller.ViewBag.ProgramNo);
        }

        [Fact]
        public void A_report_type_without_a_report_program_is_refused()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new ReportTemplatesController().ListReportsForm((int)ReportingTypeEnum.Recruit));
        }
    }
}
