using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.B2E.Controllers;
using Dorlevel.HR.Common.Models;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.EmpDebit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.B2ERecruit
{
    // The employee self-service portal (080) as its screens run: the home page's happy-days widget (the month's birthdays, the
    // default setting), its who-is-absent widget (today's absences not rejected), the leave plans, the
    // advance requests, and the edits of the employee's own education sub-requests and personal information (on the test
    // PostgreSQL of build/test.sh, the requests in a site's domain).
    [Collection("PostgreSQL")]
    public class SelfServiceTests
    {
        private static bool HasDatabase => !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG"));

        [Fact]
        public void The_happy_days_widget_lists_the_employees_born_this_month_and_not_others()
        {
            if (!HasDatabase) return;
            Assert.Equal("this month", ScreenRequest.Run((SelfServiceRequest site) => site.HappyDays()));
        }

        [Fact]
        public void The_who_is_absent_widget_lists_todays_approved_absences_and_not_rejected_ones()
        {
            if (!HasDatabase) return;
            Assert.Equal("approved", ScreenRequest.Run((SelfServiceRequest site) => site.WhoIsAbsent()));
        }

        [Fact]
        public void A_leave_plan_is_saved_for_the_employee_and_one_beginning_before_today_is_refused()
        {
            if (!HasDatabase) return;
            Assert.Equal("saved 1; refused: True", ScreenRequest.Run((SelfServiceRequest site) => site.LeavePlans()));
        }

        [Fact]
        public void An_advance_request_waits_for_approval_and_one_without_an_amount_is_refused()
        {
            if (!HasDatabase) return;
            Assert.Equal("1500/1; refused: True", ScreenRequest.Run((SelfServiceRequest site) => site.Advances()));
        }

        [Fact]
        public void A_debt_request_is_kept_when_no_approval_process_starts()
        {
            if (!HasDatabase) return;
            Assert.Equal("2500", ScreenRequest.Run((SelfServiceRequest site) => site.Debts()));
        }

        [Fact]
        public void An_employee_edits_his_own_requests_and_personal_information_and_not_a_colleagues()
        {
            if (!HasDatabase) return;
            Assert.Equal("own: Excel ileri 0; colleague's: HttpUnauthorizedResult 0; info: Veli, colleague's: HttpStatusCodeResult none",
                ScreenRequest.Run((SelfServiceRequest site) => site.OwnRequestsAndInfo()));
        }
    }

    public class SelfServiceRequest : ScreenRequest
    {
        private static int NewEmployee(DateTime birthDate)
        {
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { EmployeeCode = "B" + DateTime.Now.Ticks % 10000000, Name = "Deniz", Surname = "Kara", InternalInsuranceState = '1' };
                persister.Save(employee);
                persister.Save(new EmployeeIdentityEntity { EmployeeId = employee.EmployeeId, DateOfBirth = birthDate });
                persister.Commit();
                return employee.EmployeeId;
            }
        }

        public string HappyDays()
        {
            SignOn(0);
            int thisMonth = NewEmployee(DateTime.Today.AddYears(-30));
            int nextMonth = NewEmployee(DateTime.Today.AddMonths(1).AddYears(-30));
            var controller = Controller<HomeController>("B2E", "Home", "HappyDays");
            var listed = ((IList<HappyDaysEntity>)((ViewResult)controller.HappyDays(null)).Model).Select(h => h.EmployeeId).ToList();
            return (listed.Contains(thisMonth) ? "this month" : "") + (listed.Contains(nextMonth) ? " next month" : "");
        }

        public string WhoIsAbsent()
        {
            SignOn(0);
            int employeeId = NewEmployee(DateTime.Today.AddYears(-35));
            Func<char, int> absence = confirmation =>
            {
                using (var persister = new NPersister())
                {
                    var absentee = new AbsenteeEntity { EmployeeId = employeeId, RequestDate = DateTime.Today, AbsenteeBeginDate = DateTime.Today.AddDays(-1), BackToWorkDate = DateTime.Today.AddDays(2),
                        RealisationBeginDate = DateTime.Today.AddDays(-1), RealisationBackToWorkDate = DateTime.Today.AddDays(2), InternalRequestSupervisorConfirmation = confirmation,
                        InternalRealisationState = 'K', InternalRealisationSupervisorConfirmation = confirmation, RequestedDays = 3 };
                    persister.Save(absentee);
                    persister.Commit();
                    return absentee.AbsenteeId;
                }
            };
            int approved = absence('K'), rejected = absence('I');
            var controller = Controller<HomeController>("B2E", "Home", "WhoIsAbsent");
            var listed = ((IList<B2EEmployeeAbsenteeEntity>)((ViewResult)controller.WhoIsAbsent(1)).Model).Select(a => a.EmployeeAbsenteeId).ToList();
            return (listed.Contains(approved) ? "approved" : "") + (listed.Contains(rejected) ? " rejected" : "");
        }

        public string LeavePlans()
        {
            int employeeId = (int)(DateTime.Now.Ticks % 10000000) + 500000;
            SignOn(employeeId);
            var controller = Controller<AbsenteeController>("B2E", "Absentee", "AddAbsenteePlan");
            controller.AddAbsenteePlan(new AbsenteePlanEntity { EmployeeId = employeeId, PlanBeginDate = DateTime.Today.AddDays(40), PlanEndDate = DateTime.Today.AddDays(45), PlannedDays = 5 });
            int saved = BaseDAO.GetByExpression<AbsenteePlanEntity>(p => p.EmployeeId == employeeId).Count;

            var refused = Controller<AbsenteeController>("B2E", "Absentee", "AddAbsenteePlan");
            var result = refused.AddAbsenteePlan(new AbsenteePlanEntity { EmployeeId = employeeId, PlanBeginDate = DateTime.Today.AddDays(-3), PlanEndDate = DateTime.Today.AddDays(2), PlannedDays = 5 });
            return "saved " + saved + "; refused: " + (result is ViewResult && Errors(refused).Contains(NLanguageResource.Translate(LangEmployee.BEGIN_BIGGER_THAN_TODAY)));
        }

        public string Advances()
        {
            SignOn(0);
            int employeeId = NewEmployee(DateTime.Today.AddYears(-40));
            SignOn(employeeId);
            var controller = Controller<DebtAdvanceController>("B2E", "DebtAdvance", "AddAdvance");
            controller.AddAdvance(new EmployeeDebitRequestDTO { EmployeeId = employeeId, RequestedAmount = 1500, RequestedInstallmentCount = 1 }, new FormCollection());
            var saved = BaseDAO.GetByExpression<EmployeeDebitRequestEntity>(r => r.EmployeeId == employeeId).Single();

            var refused = Controller<DebtAdvanceController>("B2E", "DebtAdvance", "AddAdvance");
            var result = refused.AddAdvance(new EmployeeDebitRequestDTO { EmployeeId = employeeId, RequestedAmount = 0, RequestedInstallmentCount = 1 }, new FormCollection());
            return (int)saved.RequestedAmount + "/" + saved.Status + "; refused: " + (result is ViewResult && Errors(refused).Contains(NLanguageResource.Translate(LangEmployee.INFO_ADVANCE_AMOUNT_ERROR)));
        }

        // the test database holds no approval definition, so the debt request's approval process does not start
        public string Debts()
        {
            SignOn(0);
            int employeeId = NewEmployee(DateTime.Today.AddYears(-40));
            SignOn(employeeId);
            Controller<DebtAdvanceController>("B2E", "DebtAdvance", "Add").Add(new EmployeeDebitRequestDTO { EmployeeId = employeeId, RequestedAmount = 2500, RequestedInstallmentCount = 1 }, new FormCollection());
            return string.Join(",", BaseDAO.GetByExpression<EmployeeDebitRequestEntity>(r => r.EmployeeId == employeeId).Select(r => (int)r.RequestedAmount));
        }

        // the sub-requests an employee made (his own and a colleague's, both waiting for HR) edited with the HR confirmation set;
        // his pending personal information, then a colleague's posted on his own page
        public string OwnRequestsAndInfo()
        {
            SignOn(0);
            int employeeId = NewEmployee(DateTime.Today.AddYears(-30)), colleague = NewEmployee(DateTime.Today.AddYears(-31));
            var own = new B2EEducationRequestEntity { Name = "Excel", RequestEmployeeId = employeeId, DemandantEmployeeId = colleague, HrConfirmation = 0 };
            var colleagues = new B2EEducationRequestEntity { Name = "Word", RequestEmployeeId = colleague, DemandantEmployeeId = employeeId, HrConfirmation = 0 };
            BaseDAO.Save(own);
            BaseDAO.Save(colleagues);
            SignOn(employeeId);
            Controller<EducationRequestController>("B2E", "EducationRequest", "EditSubRequest")
                .EditSubRequest(new B2EEducationRequestEntity { Code = own.Code, Name = "Excel ileri", DemandantEmployeeId = colleague, HrConfirmation = 1 });
            var refused = Controller<EducationRequestController>("B2E", "EducationRequest", "EditSubRequest")
                .EditSubRequest(new B2EEducationRequestEntity { Code = colleagues.Code, Name = "Word ileri", DemandantEmployeeId = employeeId, HrConfirmation = 1 });
            var ownSaved = BaseDAO.Get<B2EEducationRequestEntity>(own.Code);

            Controller<PersonalInformationController>("B2E", "PersonalInformation", "EditPersonalInfo")
                .EditPersonalInfo(employeeId, new PersonalInfoModel { IdentityEntity = new B2EIdentityEntity { EmployeeCode = employeeId, FathersName = "Veli" } }, null);
            var infoRefused = Controller<PersonalInformationController>("B2E", "PersonalInformation", "EditPersonalInfo")
                .EditPersonalInfo(employeeId, new PersonalInfoModel { IdentityEntity = new B2EIdentityEntity { EmployeeCode = colleague, FathersName = "Baskasi" } }, null);
            return "own: " + ownSaved.Name + " " + ownSaved.HrConfirmation + "; colleague's: " + refused.GetType().Name + " " + BaseDAO.Get<B2EEducationRequestEntity>(colleagues.Code).HrConfirmation
                + "; info: " + BaseDAO.Get<B2EIdentityEntity>(employeeId)?.FathersName + ", colleague's: " + infoRefused.GetType().Name + " " + (BaseDAO.Get<B2EIdentityEntity>(colleague)?.FathersName ?? "none");
        }
    }
}
