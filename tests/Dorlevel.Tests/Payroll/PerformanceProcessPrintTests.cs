using System;
using System.Net;
using System.Text;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Reporting.Performance;
using Dorlevel.HR.Reporting.Performance;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Payroll
{
    // The print of an interim period's target-setting step (061 ProcessController.PrintReport's report 040 Process1DetailReport, over
    // PERFARADONEM, PERFOZLUK and OZLUK_DETAY as setup.sql gives them their payroll names): the forms whose targets wait for a
    // confirmation, with their employees and the step they wait at; a form whose targets are confirmed is not listed.
    [Collection("PostgreSQL")]
    public class PerformanceProcessPrintTests
    {
        [Fact]
        public void The_target_step_print_lists_the_forms_that_wait_for_a_confirmation()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.Current.CompanyId = 1;
            string tag = (DateTime.Now.Ticks % 100000).ToString();
            var period = new PerformanceInterimPeriodEntity { MainPeriodId = 1, InterimPeriodName = "Ara dönem " + tag, InterimPeriodBeginDate = new DateTime(2026, 1, 1), InterimPeriodEndDate = new DateTime(2026, 6, 30) };
            using (var persister = new NPersister())
            {
                persister.Save(period);
                foreach (var form in new[] { Tuple.Create("Bekleyen", PerfConfirmationEnum.Waiting), Tuple.Create("Amirde", PerfConfirmationEnum.ConfirmedbyEmployee), Tuple.Create("Biten", PerfConfirmationEnum.ConfirmedbySupervisor) })
                {
                    var employee = new EmployeeEntity { EmployeeCode = "H" + DateTime.Now.Ticks % 10000000, Name = form.Item1, Surname = "Hedef" + tag, InternalInsuranceState = '1' };
                    persister.Save(employee);
                    persister.Save(new PerformanceEmployeeEntity { InterimPeriodId = period.InterimPeriodId, EmployeeCode = employee.EmployeeId, TargetInputConfirmation = form.Item2, Status = FormStatusEnum.Active, FormNo = 1 });
                }
                persister.Commit();
            }
            SetupStep.Run();

            // the input ProcessController.PrintReport gives the engine for step 1
            var input = new ProcessDetailRID { InterimPeriodId = period.InterimPeriodId };
            input.File.OutputContentType = ReportContentTypeEnum.Html40;
            input.Report.Caption = period.InterimPeriodName;
            byte[] print;
            using (var executer = new FyiReportExecuter())
            {
                print = executer.Execute(typeof(Process1DetailReport).AssemblyQualifiedName, input);
            }

            string text = WebUtility.HtmlDecode(Encoding.UTF8.GetString(print));
            Assert.Contains("Ara dönem " + tag, text);
            Assert.Contains("Bekleyen", text);
            Assert.Contains("Personel Onayı Bekliyor", text);
            Assert.Contains("Amirde", text);
            Assert.Contains("Amir Onayı Bekliyor", text);
            Assert.DoesNotContain("Biten", text);
        }
    }
}
