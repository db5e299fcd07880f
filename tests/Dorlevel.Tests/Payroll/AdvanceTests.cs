using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.EmpDebit;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.NewPayroll;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Lib;
using Dorlevel.HR.NewPayroll.Controllers;
using Dorlevel.HR.Resource;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.PerfAbsent;
using Xunit;

namespace Dorlevel.Tests.Payroll
{
    // An advance added by HR for an employee who has a payroll last-company row (063 AdvanceOperationController.AddAdvance): its
    // currency check reads the employee's salary in the payroll (009 DorlevelPayrollIntegration.GetEmployeeSalary, the named queries
    // GetEmployeeSalaryCurrency, GetCurrentYearAndMonth, GetEmployeeSalary over the workplace and setup.sql's PAYROLLSALARY): an
    // advance in the salary's currency is saved, one in another currency is refused.
    [Collection("PostgreSQL")]
    public class AdvanceTests
    {
        [Fact]
        public void An_advance_in_the_salarys_currency_is_saved_and_one_in_another_is_refused()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.Current.CompanyId = 1;
            string workplace = "A" + DateTime.Now.Ticks % 1000000;
            var employee = new EmployeeEntity { EmployeeCode = workplace, Name = "Avans", Surname = "Alan", Company = workplace, InternalInsuranceState = '1' };
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Save(new PayrollLastCompanyEntity { EmployeeId = employee.EmployeeId, Company = workplace, RegistrationNumber = "R1" });
                persister.Save(new CompanyEntity { Code = workplace, Name = "Bordro işyeri", EntityId = 1, NoAutoEntityId = true, CurrentYear = DateTime.Today.Year, CurrentMonth = (byte)DateTime.Today.Month });
                if (!persister.CreateQuery("from PeriodEntity p where p.StartDate <= :today and p.EndDate >= :today").SetDateTime("today", DateTime.Today).List<PeriodEntity>().Any())
                    persister.Save(new PeriodEntity { Name = "Bu ay", StartDate = DateTime.Today.AddDays(1 - DateTime.Today.Day), EndDate = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(1).AddDays(-1), PeriodOrder = 1 });
                persister.Commit();
            }
            SetupStep.Run();
            using (var persister = new NPersister())
            {
                using (var dap = persister.CreateDbDataAdapter())
                {
                    dap.SelectCommand.CommandText = "INSERT INTO PAYROLLSALARY (EMPLOYEEID, COMPANY, REGISTRATIONNUMBER, YEAR, MONTH, SALARY, CURRENCY) VALUES (" + employee.EmployeeId + ", '" + workplace + "', 'R1', "
                        + DateTime.Today.AddMonths(-1).Year + ", " + DateTime.Today.AddMonths(-1).Month + ", 30000, 0)";
                    dap.SelectCommand.ExecuteNonQuery();
                }
                persister.Commit();
            }

            var saved = Screens.Controller(new AdvanceOperationController(), "/NewPayroll/AdvanceOperation/AddAdvance")
                .AddAdvance(new EmployeeDebitDTO { Employee = new EmployeeLookUpDTO { Code = employee.EmployeeId }, Amount = 1250, Currency = 0, Reason = "Kira" }, new FormCollection());
            var refused = Screens.Controller(new AdvanceOperationController(), "/NewPayroll/AdvanceOperation/AddAdvance")
                .AddAdvance(new EmployeeDebitDTO { Employee = new EmployeeLookUpDTO { Code = employee.EmployeeId }, Amount = 300, Currency = 1, Reason = "Tatil" }, new FormCollection());

            Assert.IsType<JavaScriptResult>(saved);
            Assert.IsType<ViewResult>(refused);
            Assert.Equal(new[] { "Kira 1250" }, BaseDAO.GetByExpression<EmployeeDebitEntity>(d => d.EmployeeId == employee.EmployeeId).Select(d => d.Reason + " " + (int)d.Amount.Value).ToArray());
        }

        // The manual advance form posted without an employee, or with the amount left empty, comes back with the form's
        // messages for them (063 AdvanceOperationController.AddAdvance, ValidateAdvanceRecord).
        [Fact]
        public void An_advance_posted_without_an_employee_or_an_amount_comes_back_with_their_messages()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.Current.CompanyId = (int)(DateTime.Now.Ticks % 1000000) + 1500000;

            var noEmployee = Screens.Controller(new AdvanceOperationController(), "/NewPayroll/AdvanceOperation/AddAdvance");
            var noAmount = Screens.Controller(new AdvanceOperationController(), "/NewPayroll/AdvanceOperation/AddAdvance");

            Assert.IsType<ViewResult>(noEmployee.AddAdvance(new EmployeeDebitDTO { Amount = 100, Currency = 0, Reason = "Kira" }, new FormCollection()));
            Assert.IsType<ViewResult>(noAmount.AddAdvance(new EmployeeDebitDTO { Employee = new EmployeeLookUpDTO { Code = 987654 }, Currency = 0, Reason = "Kira" }, new FormCollection()));
            Assert.Contains(NLanguageResource.Translate(LangEmployee.TheSelectedEmployeeIsNotAvailable), noEmployee.ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage));
            Assert.Contains(NLanguageResource.Translate(LangEmployee.EmployeeInvalidInputForAmount), noAmount.ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage));
        }

        // The yearly number of advances (MaxAdvanceCountInYear, 009 EmployeeDebtAdvanceBusiness.CheckAdvanceRequestMaxCount)
        // counts the employee's advances of the year, not his debts.
        [Fact]
        public void A_debt_does_not_count_towards_the_yearly_number_of_advances()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            int companyId = (int)(DateTime.Now.Ticks % 1000000) + 500000;
            LogonDetail.Current.CompanyId = companyId;
            int employeeId = (int)(DateTime.Now.Ticks % 100000000) + 7000;
            SettingsHelper.Instance.Set(new SettingsEntity { Name = companyId + "MaxAdvanceCountInYear", Value = "1" });
            using (var persister = new NPersister())
            {
                persister.Save(new EmployeeDebitEntity { EmployeeId = employeeId, DebitType = 0, DebitDate = DateTime.Today, Reason = "Borç", Amount = 500 });
                persister.Commit();
            }

            using (var business = new EmployeeDebtAdvanceBusiness())
                Assert.True(business.CheckAdvanceRequestMaxCount(new EmployeeDebitRequestDTO { EmployeeId = employeeId }));
        }
    }
}
