using System;
using System.Text;
using System.Web.Mvc;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Reporting;
using Dorlevel.HR.SafetyAndHealth.Controllers;
using Dorlevel.Reporting.Engine;
using Dorlevel.Tests.HRMainScreens;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Isg
{
    // The health-and-safety prints of 052 as the site runs them (its report manager, 040 HRReportManager, which web/Web.config
    // names; the reporting engine; the RDL of 040's RDLResources; the report views of web/App_Data/setup.sql): the PDF shows the printed record's employee. On the test PostgreSQL of build/test.sh, the
    // requests in the site's domain of the HRMain screen tests.
    [Collection("PostgreSQL")]
    public class SafetyAndHealthPrintTests
    {
        private static bool HasDatabase => !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG"));

        [Fact]
        public void A_medical_examination_prints_with_its_employee_and_complaint()
        {
            if (!HasDatabase) return;
            Assert.Equal("printed", ScreenRequest.Run((IsgRequest site) => site.MedicalExaminationPrint()));
        }

        [Fact]
        public void The_employee_based_report_prints_the_employees_from_its_screen()
        {
            if (!HasDatabase) return;
            Assert.Equal("printed", ScreenRequest.Run((IsgRequest site) => site.EmployeeBasedPrint()));
        }
    }

    public class IsgRequest : ScreenRequest
    {
        private static string Stamp => (DateTime.Now.Ticks % 100000).ToString();

        private static T Saved<T>(T entity) where T : Dorlevel.Framework.Entity.NEntity
        {
            using (var persister = new NPersister())
            {
                persister.Save(entity);
                persister.Commit();
            }
            return entity;
        }

        // "printed" when the action gives a PDF holding the text, else what it gave
        internal static string Printed(ActionResult result, string text)
        {
            var file = result as FileContentResult;
            if (file == null)
                return result == null ? "no result" : result.GetType().Name;
            string pdf = Encoding.GetEncoding("ISO-8859-1").GetString(file.FileContents);
            return pdf.StartsWith("%PDF") && pdf.Contains(text) ? "printed" : pdf;
        }

        // the reporting engine with the site's report manager (web/Web.config's ReportManagerClass; Mono's configuration of a
        // domain does not read the tests' appSettings), as the engine's type initializer makes it
        internal static void SiteReportManager()
        {
            if (ReportEngine.ReportManager is HRReportManager)
                return;
            var manager = new HRReportManager();
            typeof(ReportEngine).GetProperty("ReportManager").GetSetMethod(true).Invoke(null, new object[] { manager });
            manager.Initialize();
        }

        public string MedicalExaminationPrint()
        {
            SignOn();
            SiteReportManager();
            var employee = Saved(new EmployeeEntity { EmployeeCode = "I" + Stamp, Name = "Ayla", Surname = "Muayene" + Stamp, InternalInsuranceState = '1' });
            var examination = Saved(new MedicalExaminationEntity { EmployeeCode = employee.EmployeeId.ToString(), ExaminationDate = DateTime.Today, Complaint = "Öksürük" });
            SetupStep.Run();
            return Printed(Execute(new MedicalExaminationController(), "PrintReport", "GET", "MExaminationId=" + examination.MExaminationId + "&contentType=PDF"),
                "| Ayla | " + employee.Surname + " | " + DateTime.Today.ToString() + " | Öksürük |");
        }

        public string EmployeeBasedPrint()
        {
            SignOn();
            SiteReportManager();
            var employee = Saved(new EmployeeEntity { EmployeeCode = "I" + Stamp, Name = "Ayla", Surname = "Calisan" + Stamp, InternalInsuranceState = '1' });
            return Printed(Execute(new ReportController(), "EmployeeBasedReport", "POST", "EmployeeName=&EmployeeSurname=&File.OutputContentType=PDF"), "Ayla | " + employee.Surname);
        }
    }
}
