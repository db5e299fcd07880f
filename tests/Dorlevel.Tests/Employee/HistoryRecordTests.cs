using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Employee
{
    // The employee's history records (034 EmployeeEducationController, EmployeeDriversLicenseController): an education is added,
    // listed and deleted; a second driving licence of the same class is refused, and the first is saved around the named
    // queries that keep the payroll's licence trigger off (DisableTBLEHLIYET_I/EnableTBLEHLIYET_I); on the test PostgreSQL.
    [Collection("PostgreSQL")]
    public class HistoryRecordTests
    {
        [Fact]
        public void An_education_is_added_listed_and_deleted()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employeeId = (int)(DateTime.Now.Ticks % 100000000) + 1000;
            var controller = new EmployeeEducationController();

            Assert.IsType<JavaScriptResult>(controller.Add(new EmployeeEducationEntity { EmployeeCode = employeeId, EducationCode = "EGT-01", EducationDate = new DateTime(2025, 2, 1), Duration = 8 }));
            var row = Assert.Single(EmployeeScreens.Rows<EmployeeEducationEntity>(controller._GetEmpEducationTransactions(employeeId, EmployeeScreens.Page())));
            Assert.Equal("EGT-01", row.EducationCode);

            new EmployeeEducationController().Delete(row.EducationTraId, new FormCollection());
            Assert.Empty(EmployeeScreens.Rows<EmployeeEducationEntity>(new EmployeeEducationController()._GetEmpEducationTransactions(employeeId, EmployeeScreens.Page())));
        }

        [Fact]
        public void A_second_driving_licence_of_the_same_class_is_refused()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employeeId = (int)(DateTime.Now.Ticks % 100000000) + 2000;
            Func<EmployeeDriversLicenseEntity> licence = () => new EmployeeDriversLicenseEntity
            {
                EmployeeId = employeeId, LicenseType = new DriversLicenseTypeEntity { Code = 2 }, DocumentNumber = "D-" + employeeId, HistoryOfEmployee = YesNoEnum.No
            };

            Assert.IsType<JavaScriptResult>(new EmployeeDriversLicenseController().Add(licence()));
            var second = new EmployeeDriversLicenseController();
            Assert.IsType<ViewResult>(second.Add(licence()));

            Assert.Contains(second.ModelState[""].Errors, e => e.ErrorMessage.Length > 0);
            using (var persister = new NPersister())
                Assert.Single(persister.QueryOver<EmployeeDriversLicenseEntity>().Where(l => l.EmployeeId == employeeId).List());
        }
    }
}
