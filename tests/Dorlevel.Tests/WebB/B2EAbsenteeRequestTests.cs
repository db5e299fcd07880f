using System;
using Dorlevel.HR.B2E.Controllers;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.WebB
{
    // A manager enters a leave for one of his employees in the self-service portal (080 B2E
    // AbsenteeController.AddSubemployeeAbsentee); the request is saved only when ValidateAbsenteeRequestDate lets it
    // through: it is refused when it overlaps a leave of the same employee that is not cancelled, and a cancelled leave
    // (realisation state Canceled) does not stand in its way (on the test PostgreSQL that build/test.sh starts); one that
    // starts before now is refused on its begin date before any look-up.
    [Collection("PostgreSQL")]
    public class B2EAbsenteeRequestTests
    {
        private static readonly DateTime Begin = DateTime.Today.AddDays(40);

        private static AbsenteeEntity Leave(int employeeId, int fromDay, int toDay)
        {
            return new AbsenteeEntity
            {
                EmployeeId = employeeId,
                AbsenteeBeginDate = Begin.AddDays(fromDay),
                BackToWorkDate = Begin.AddDays(toDay),
                RequestedDays = toDay - fromDay
            };
        }

        private static void Save(AbsenteeEntity leave, AbsenteeStateEnum realisationState)
        {
            leave.RequestDate = DateTime.Now;
            leave.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
            leave.RealisationState = realisationState;
            leave.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
            EmployeeAbsenteeDAO.Add(leave);
        }

        [Fact]
        public void A_leave_overlapping_one_that_is_not_cancelled_is_refused_and_a_cancelled_one_does_not_block()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            int employeeId = (int)(DateTime.Now.Ticks % 100000000) + 2000;
            Save(Leave(employeeId, 0, 5), AbsenteeStateEnum.Waiting);
            Save(Leave(employeeId, 10, 15), AbsenteeStateEnum.Canceled);

            var refused = new AbsenteeController();
            Assert.False(refused.ValidateAbsenteeRequestDate(Leave(employeeId, 3, 8)));
            Assert.True(refused.ModelState.ContainsKey(""));

            var accepted = new AbsenteeController();
            Assert.True(accepted.ValidateAbsenteeRequestDate(Leave(employeeId, 11, 13)));
            Assert.True(accepted.ModelState.IsValid);
        }

        [Fact]
        public void A_leave_that_starts_before_now_is_refused_on_its_begin_date()
        {
            var controller = new AbsenteeController();

            Assert.False(controller.ValidateAbsenteeRequestDate(new AbsenteeEntity { EmployeeId = 1, AbsenteeBeginDate = DateTime.Today.AddDays(-1), BackToWorkDate = DateTime.Today.AddDays(2) }));
            Assert.True(controller.ModelState.ContainsKey("BeginDate"));
        }
    }
}
