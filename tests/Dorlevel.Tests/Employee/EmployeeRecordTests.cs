using System;
using System.Linq;
using System.Web;
using System.IO;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.Employee
{
    // The employee record's list (034 EmployeeListController._GetEmployeeList): an employee shows with its identity and its
    // open position (EmployeeListEntity over EMPLOYEE, EMPLOYEEIDENTITY and POSITIONHISTORY), and the screen's filter keeps
    // the passive ones apart; on the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class EmployeeRecordTests
    {
        internal static int NewEmployee(string name, YesNoEnum active, string identityNo, string department)
        {
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { EmployeeCode = "T-" + name, Name = name, Surname = "Deneme", Active = active, InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
                persister.Save(employee);
                persister.Save(new EmployeeIdentityEntity { EmployeeId = employee.EmployeeId, IdentityNo = identityNo });
                persister.Save(new PositionHistoryEntity { EmployeeId = employee.EmployeeId, BeginDate = new DateTime(2025, 1, 1), DepartmentCode = department });
                persister.Commit();
                return employee.EmployeeId;
            }
        }

        private static string Filter(string identityNo, string active)
        {
            return "{\"SupervisorInfoCode\":\"\",\"MainRegionCode\":\"\",\"SubRegionCode\":\"\",\"DepartmentCode\":\"\",\"SectionCode\":\"\",\"PositionCode\":\"\","
                + "\"UnitCode\":\"\",\"IdentityNo\":\"" + identityNo + "\",\"Active\":\"" + active + "\",\"Surname\":\"\",\"Name\":\"\"}";
        }

        private static System.Collections.Generic.List<EmployeeListEntity> List(string myFilter)
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Employee/EmployeeList/List", ""), new HttpResponse(TextWriter.Null));
            try
            {
                var controller = EmployeeScreens.Controller(new EmployeeListController(), "/Employee/EmployeeList/_GetEmployeeList");
                return EmployeeScreens.Rows<EmployeeListEntity>(controller._GetEmployeeList(myFilter, EmployeeScreens.Page()));
            }
            finally
            {
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void The_list_shows_an_employee_with_its_identity_and_open_position()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string identityNo = DateTime.Now.Ticks.ToString().Substring(7);
            int id = NewEmployee("Zeynep", YesNoEnum.Yes, identityNo, "MUH");

            var row = Assert.Single(List(Filter(identityNo, "")));

            Assert.Equal(id, row.EmployeeId);
            Assert.Equal("Zeynep", row.Name);
            Assert.Equal("MUH", row.DepartmentCode);
        }

        [Fact]
        public void The_filter_on_passive_employees_leaves_the_active_one_out()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string identityNo = DateTime.Now.Ticks.ToString().Substring(6);
            NewEmployee("Aktif", YesNoEnum.Yes, identityNo, "URT");

            Assert.Empty(List(Filter(identityNo, "0")));
            Assert.Single(List(Filter(identityNo, "1")));
        }
    }
}
