using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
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

        [Fact]
        public void Undoing_the_cancellation_of_a_leave_without_realisation_dates_sets_it_waiting_again()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            // the mail step reads the signed-on user's session (none here)
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);

            var employee = new EmployeeEntity { EmployeeCode = "T-IPTAL" + DateTime.Now.Ticks % 100000, Name = "Iptal", Surname = "Deneme", InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Commit();
            }
            var cancelled = Request(employee.EmployeeId, 0, 5);
            cancelled.RequestDate = DateTime.Now;
            cancelled.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
            cancelled.RealisationState = AbsenteeStateEnum.Canceled;
            cancelled.RealisationSupervisorConfirmation = ConfirmationEnum.Waiting;
            cancelled.RealisationBeginDate = null;
            cancelled.RealisationBackToWorkDate = null;
            EmployeeAbsenteeDAO.Add(cancelled);

            var result = new EmployeeAbsenteeController().RemoveCancellation(cancelled.AbsenteeId, new AbsenteeEntity());

            Assert.IsType<JavaScriptResult>(result);
            Assert.Equal(AbsenteeStateEnum.Waiting, BaseDAO.Get<AbsenteeEntity>(cancelled.AbsenteeId).RealisationState);
        }

        [Fact]
        public void Undoing_the_rejection_of_a_leave_request_sets_it_waiting_for_the_supervisor_again()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);

            var employee = new EmployeeEntity { EmployeeCode = "T-RED" + DateTime.Now.Ticks % 100000, Name = "Red", Surname = "Deneme", InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
            var type = new Dorlevel.HR.Entity.Absentee.AbsenceTypeEntity { Code = "RED" + DateTime.Now.Ticks % 100000, Name = "Mazeret izni" };
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Save(type);
                persister.Commit();
            }
            var rejected = Request(employee.EmployeeId, 0, 5);
            rejected.RequestDate = DateTime.Now;
            rejected.AbsenteeTypeId = type.AbsenceTypeId;
            rejected.IsPaid = Dorlevel.HR.Entity.YesNoEnum.No;
            rejected.ReqDays = 5;
            rejected.RequestSupervisorConfirmation = ConfirmationEnum.Rejected;
            rejected.RealisationState = AbsenteeStateEnum.Waiting;
            rejected.RealisationSupervisorConfirmation = ConfirmationEnum.Waiting;
            EmployeeAbsenteeDAO.Add(rejected);

            Assert.IsType<JavaScriptResult>(new EmployeeAbsenteeController().RemoveRejection(rejected.AbsenteeId, new AbsenteeEntity()));
            Assert.Equal(ConfirmationEnum.Waiting, BaseDAO.Get<AbsenteeEntity>(rejected.AbsenteeId).RequestSupervisorConfirmation);
        }
    }
}
