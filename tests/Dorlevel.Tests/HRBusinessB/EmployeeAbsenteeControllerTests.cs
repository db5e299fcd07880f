using System;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRBusinessB
{
    // The employee absence screen (034 EmployeeAbsenteeController) saves a leave with EmployeeAbsenteeDAO.Add
    // (SaveAbsence) and, when a leave's realisation is updated (UpdateAbsence), refuses one of the same employee that
    // overlaps a saved leave (IntersectingAbsentee); on the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class EmployeeAbsenteeControllerTests
    {
        private static readonly DateTime Begin = new DateTime(2026, 3, 2);

        private static AbsenteeEntity Request(int employeeId, int fromDay, int toDay)
        {
            return new AbsenteeEntity
            {
                EmployeeId = employeeId,
                AbsenteeBeginDate = Begin.AddDays(fromDay),
                BackToWorkDate = Begin.AddDays(toDay),
                RealisationBeginDate = Begin.AddDays(fromDay),
                RealisationBackToWorkDate = Begin.AddDays(toDay),
                RequestedDays = toDay - fromDay
            };
        }

        [Fact]
        public void A_request_overlapping_a_saved_leave_of_the_same_employee_intersects_it()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            int employeeId = (int)(DateTime.Now.Ticks % 100000000) + 1000;
            var saved = Request(employeeId, 0, 5);
            saved.RequestDate = DateTime.Now;
            saved.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
            saved.RealisationState = AbsenteeStateEnum.Used;
            saved.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
            EmployeeAbsenteeDAO.Add(saved);
            Assert.True(saved.AbsenteeId > 0);

            var controller = new EmployeeAbsenteeController();

            Assert.True(controller.IntersectingAbsentee(Request(employeeId, 3, 8)));
            Assert.False(controller.IntersectingAbsentee(Request(employeeId, 5, 9)));
            Assert.False(controller.IntersectingAbsentee(Request(employeeId + 1, 3, 8)));
        }
    }
}
