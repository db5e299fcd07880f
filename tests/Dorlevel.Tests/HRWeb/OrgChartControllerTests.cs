using System;
using System.Web.Mvc;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // Organization chart design: putting another employee on a position frees the old node and opens a new node of the
    // same position for the new employee, with no chart supervisor; on the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class OrgChartControllerTests
    {
        [Fact]
        public void Changing_the_employee_of_a_position_frees_the_old_node_and_opens_a_new_one()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var node = new PositionHistoryTempEntity { EmployeeId = 11, BeginDate = new DateTime(2026, 1, 1), PositionCode = "YAZ01", OrgSupervisorCode = 3 };
            using (var persister = new NPersister())
            {
                persister.Save(node);
                persister.Commit();
            }
            int oldNodeId = node.PositionItemId;

            var change = new PositionHistoryTempEntity { PositionItemId = oldNodeId, EmployeeId = 12, BeginDate = new DateTime(2026, 6, 1), PositionCode = "YAZ01", OrgSupervisorCode = 3 };
            var result = new OrgChartController().EditEmployeeOrgPosition(change, (int)PositionOperationType.ChangeEmployee);

            Assert.IsType<JavaScriptResult>(result);
            Assert.NotEqual(oldNodeId, change.PositionItemId);
            using (var persister = new NPersister())
            {
                Assert.Null(persister.Get<PositionHistoryTempEntity>(oldNodeId).EmployeeId);
                var newNode = persister.Get<PositionHistoryTempEntity>(change.PositionItemId);
                Assert.Equal(12, newNode.EmployeeId);
                Assert.Equal("YAZ01", newNode.PositionCode);
                Assert.Null(newNode.OrgSupervisorCode);
            }
        }
    }
}
