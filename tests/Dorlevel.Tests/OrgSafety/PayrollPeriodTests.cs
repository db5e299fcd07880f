using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Entity.EmpDebit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.NewPayroll;
using Dorlevel.HR.NewPayroll.Controllers;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.OrgSafety
{
    // Payroll periods and debts (063 PeriodTemplate, Period, DebtRequest): a period template makes a year's periods;
    // a year whose periods stand already is refused; a debt request is realised into a debt whose installments fall in
    // the periods that follow the request's. On the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class PayrollPeriodTests
    {
        private static T Controller<T>(T controller, string url) where T : Controller
        {
            var http = new HttpContext(new HttpRequest("", "http://localhost/NewPayroll/" + url, ""), new HttpResponse(TextWriter.Null));
            var requestContext = new RequestContext(new HttpContextWrapper(http), new RouteData());
            var routes = new RouteCollection();
            routes.MapRoute("NewPayroll", "NewPayroll/{controller}/{action}");
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext, routes);
            return controller;
        }

        private static PeriodTemplateEntity QuarterTemplate(string name)
        {
            Controller(new PeriodTemplateController(), "PeriodTemplate/Add")
                .Add(new PeriodTemplateDTO { Name = name, StartDay = 1, StartMonth = 1, EndDay = 31, EndMonth = 12, PeriodTypeId = 3 }, new FormCollection());
            using (var persister = new NPersister())
                return persister.CreateQuery("from PeriodTemplateEntity t where t.Name = :name").SetString("name", name).List<PeriodTemplateEntity>().Single();
        }

        private static PeriodEntity[] PeriodsOf(int year)
        {
            using (var persister = new NPersister())
                return persister.CreateQuery("from PeriodEntity p where p.StartDate >= :from and p.EndDate <= :to order by p.StartDate")
                    .SetDateTime("from", new DateTime(year, 1, 1)).SetDateTime("to", new DateTime(year, 12, 31)).List<PeriodEntity>().ToArray();
        }

        [Fact]
        public void A_quarterly_template_makes_four_periods_and_the_same_year_again_is_refused()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int year = 2100 + (int)(DateTime.Now.Ticks % 700);
            var template = QuarterTemplate("Çeyrek " + year);

            Controller(new PeriodController(), "Period/CreatePeriodsAfterApproval").CreatePeriodsAfterApproval(null, new PeriodCreationDTO { Year = year, TemplateId = template.Code });

            var periods = PeriodsOf(year);
            Assert.Equal(new[] { new DateTime(year, 1, 1), new DateTime(year, 4, 1), new DateTime(year, 7, 1), new DateTime(year, 10, 1) }, periods.Select(p => p.StartDate));
            Assert.Equal(new DateTime(year, 6, 30), periods[1].EndDate);
            Assert.Equal(year + " - 4 / 5 / 6 dönemi", periods[1].Name);

            var controller = Controller(new PeriodController(), "Period/CreatePeriods");
            var again = controller.CreatePeriods(new PeriodCreationDTO { Year = year, Template = new PeriodTemplateDTO { Code = template.Code } }, new FormCollection());

            Assert.IsType<ViewResult>(again);
            Assert.False(controller.ModelState.IsValid);
            Assert.Equal(4, PeriodsOf(year).Length);
        }

        [Fact]
        public void A_year_with_a_period_inside_one_of_the_templates_periods_is_refused()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int year = 2850 + (int)(DateTime.Now.Ticks % 100);
            var template = QuarterTemplate("Çeyrek iç " + DateTime.Now.Ticks);
            using (var persister = new NPersister())
            {
                persister.Save(new PeriodEntity { Name = "Şubat ortası " + year, StartDate = new DateTime(year, 2, 10), EndDate = new DateTime(year, 2, 20), PeriodOrder = 1 });
                persister.Commit();
            }

            var controller = Controller(new PeriodController(), "Period/CreatePeriods");
            var result = controller.CreatePeriods(new PeriodCreationDTO { Year = year, Template = new PeriodTemplateDTO { Code = template.Code } }, new FormCollection());

            Assert.IsType<ViewResult>(result);
            Assert.False(controller.ModelState.IsValid);
        }

        [Fact]
        public void A_realised_debt_request_pays_back_in_the_periods_from_the_requests_on()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int year = 2100 + (int)(DateTime.Now.Ticks % 700) + 1;
            var template = QuarterTemplate("Çeyrek borç " + year);
            Controller(new PeriodController(), "Period/CreatePeriodsAfterApproval").CreatePeriodsAfterApproval(null, new PeriodCreationDTO { Year = year, TemplateId = template.Code });
            var periods = PeriodsOf(year);

            var employee = new EmployeeEntity { EmployeeCode = "B" + year, Name = "Deniz", Surname = "Borçlu", InternalInsuranceState = '1' };
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Commit();
            }
            var request = new EmployeeDebitRequestEntity { EmployeeId = employee.EmployeeId, DebitType = (int)DebitTypeEnum.Debt, RequestedAmount = 900m, RequestedDate = new DateTime(year, 5, 10), RequestDate = new DateTime(year, 5, 2), RequestedInstallmentCount = 3, Name = "Eğitim borcu", Status = 0 };
            using (var persister = new NPersister())
            {
                persister.Save(request);
                persister.Commit();
            }

            var result = Controller(new DebtRequestController(), "DebtRequest/RealizeDebtRequest").RealizeDebtRequest(request.Code, new FormCollection());

            Assert.IsType<JavaScriptResult>(result);
            using (var persister = new NPersister())
            {
                var debt = persister.CreateQuery("from EmployeeDebitEntity d where d.DebitRequestId = :id").SetInt32("id", request.Code).List<EmployeeDebitEntity>().Single();
                Assert.Equal(900m, debt.Amount);
                var installments = persister.CreateQuery("from EmployeeDebitInstallmentEntity i where i.EmpDebitId = :id order by i.InstallmentNo").SetInt32("id", debt.Id).List<EmployeeDebitInstallmentEntity>();
                Assert.Equal(new[] { periods[1].Code, periods[1].Code + 1, periods[1].Code + 2 }, installments.Select(i => i.PeriodId));
                Assert.All(installments, i => Assert.Equal(300m, i.Amount));
            }
        }

        [Fact]
        public void An_advance_request_whose_approval_ends_approved_is_realised_and_a_rejected_one_is_not()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int year = 2100 + (int)(DateTime.Now.Ticks % 700) + 2;
            var template = QuarterTemplate("Çeyrek avans " + year);
            Controller(new PeriodController(), "Period/CreatePeriodsAfterApproval").CreatePeriodsAfterApproval(null, new PeriodCreationDTO { Year = year, TemplateId = template.Code });

            var employee = new EmployeeEntity { EmployeeCode = "A" + year, Name = "Deniz", Surname = "Avanslı", InternalInsuranceState = '1' };
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Commit();
            }
            var approved = new EmployeeDebitRequestEntity { EmployeeId = employee.EmployeeId, DebitType = (int)DebitTypeEnum.Advance, RequestedAmount = 500m, RequestedDate = new DateTime(year, 5, 10), RequestDate = new DateTime(year, 5, 2), RequestedInstallmentCount = 1, Name = "Avans", Status = 0 };
            var rejected = new EmployeeDebitRequestEntity { EmployeeId = employee.EmployeeId, DebitType = (int)DebitTypeEnum.Advance, RequestedAmount = 300m, RequestedDate = new DateTime(year, 5, 12), RequestDate = new DateTime(year, 5, 3), RequestedInstallmentCount = 1, Name = "Avans", Status = 0 };
            using (var persister = new NPersister())
            {
                persister.Save(approved);
                persister.Save(rejected);
                persister.Commit();
            }

            using (var process = new AdvanceApprovalProcess())
            {
                process.ProcessAfterCompletion(new ApprovalInsMasterDTO { Id = 1, Status = ApprovalStatusEnum.Approved, ProcessObjectId = approved.Code }, approved.Code);
                process.ProcessAfterCompletion(new ApprovalInsMasterDTO { Id = 2, Status = ApprovalStatusEnum.Rejected, ProcessObjectId = rejected.Code }, rejected.Code);
            }

            using (var persister = new NPersister())
            {
                var debts = persister.CreateQuery("from EmployeeDebitEntity d where d.EmployeeId = :id").SetInt32("id", employee.EmployeeId).List<EmployeeDebitEntity>();
                Assert.Equal(new decimal?[] { 500m }, debts.Select(d => d.Amount));
            }
        }
    }
}
