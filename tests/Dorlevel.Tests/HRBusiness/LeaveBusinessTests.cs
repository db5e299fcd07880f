using System;
using System.Linq;
using Autofac;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Api.B2E;
using Dorlevel.HR.Business.Api.Leave;
using Dorlevel.HR.Business.Interfaces.Api.Leave;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Api.B2E;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.DTO.Api;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // The Web-API leave business that the B2E calendar (SchedulerBusiness) and the notification pop-up
    // (B2ENotificationBusiness) get from Autofac: the site registers every type of the library by its interfaces
    // (IocBootstrapper.RegisterAllInterfaces); here the types the leave business rests on, the same way.
    // The leave state is read from the request confirmation, the realisation state and the realisation confirmation.
    // The self-service foreign languages (B2EForeignLanguageBusiness, its mapper) leave a language posted without pending data as it is.
    [Collection("PostgreSQL")]
    public class LeaveBusinessTests
    {
        private static ILeaveBusiness Resolve()
        {
            var builder = new ContainerBuilder();
            builder.RegisterGeneric(typeof(Dorlevel.HR.DataAccess.Repository.Repository<>)).As(typeof(Dorlevel.HR.DataAccess.Repository.IRepository<>));
            builder.Register(c => new EmployeeRepository()).As<IEmployeeRepository>();
            builder.RegisterType<Dorlevel.HR.DataAccess.Api.Organisation.ScenarioRepository>().AsImplementedInterfaces();
            builder.RegisterType<Dorlevel.HR.Business.Employee.Api.EmployeeBusiness>().AsImplementedInterfaces();
            builder.RegisterType<Dorlevel.HR.Business.Api.Organisation.ScenarioBusiness>().AsImplementedInterfaces();
            builder.RegisterType<Dorlevel.HR.Business.Api.Organisation.SettingsBusiness>().AsImplementedInterfaces();
            builder.RegisterType<SchedulerMapper>().AsImplementedInterfaces();
            builder.RegisterType<LeaveBusiness>().AsImplementedInterfaces();
            return builder.Build().Resolve<ILeaveBusiness>();
        }

        private static AbsenteeEntity Leave(int employeeId, int day, ConfirmationEnum request, AbsenteeStateEnum realisation = AbsenteeStateEnum.Waiting)
        {
            var leave = new AbsenteeEntity
            {
                EmployeeId = employeeId,
                AbsenteeTypeId = 1,
                AbsenteeBeginDate = new DateTime(2026, 9, day),
                BackToWorkDate = new DateTime(2026, 9, day + 2),
                RequestedDays = 2,
                RequestSupervisorConfirmation = request,
                RealisationState = realisation,
                RealisationSupervisorConfirmation = ConfirmationEnum.Waiting
            };
            EmployeeAbsenteeDAO.Add(leave);
            return leave;
        }

        [Fact]
        public void The_calendar_shows_the_pending_and_approved_leaves_with_their_state_and_not_the_rejected_or_cancelled()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employeeId = (int)(DateTime.Now.Ticks % 1000000000) + 3;
            Leave(employeeId, 1, ConfirmationEnum.Waiting);
            Leave(employeeId, 7, ConfirmationEnum.Accepted);
            Leave(employeeId, 14, ConfirmationEnum.Rejected);
            Leave(employeeId, 21, ConfirmationEnum.Accepted, AbsenteeStateEnum.Canceled);

            var events = Resolve().GetSchedulerEventListByEmployeeId(employeeId).OrderBy(e => e.Start).ToList();

            Assert.Equal(2, events.Count);
            Assert.Equal(NLanguageResource.Translate(LeaveStateEnum.RequestOnApproval), events[0].StateDisplay);
            Assert.Equal(NLanguageResource.Translate(LeaveStateEnum.UsageOnApproval), events[1].StateDisplay);
        }

        [Fact]
        public void The_notification_opens_the_leave_only_while_its_request_waits_for_approval()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            int employeeId = (int)(DateTime.Now.Ticks % 1000000000) + 5;
            var waiting = Leave(employeeId, 1, ConfirmationEnum.Waiting);
            var approved = Leave(employeeId, 7, ConfirmationEnum.Accepted);
            var leaveBusiness = Resolve();

            Assert.True(leaveBusiness.LeaveRequestRedirectPopUpAllowed(waiting.AbsenteeId));
            Assert.False(leaveBusiness.LeaveRequestRedirectPopUpAllowed(approved.AbsenteeId));
        }

        [Fact]
        public void The_leave_state_is_the_one_whose_criteria_its_three_confirmations_meet()
        {
            var leave = new Dorlevel.HR.Business.Absentee.Leave();

            Assert.Equal(LeaveStateEnum.RequestOnApproval, leave.DetermineLeaveState(ConfirmationEnum.Waiting, AbsenteeStateEnum.Waiting, ConfirmationEnum.Waiting));
            Assert.Equal(LeaveStateEnum.RequestRejected, leave.DetermineLeaveState(ConfirmationEnum.Rejected, AbsenteeStateEnum.Waiting, ConfirmationEnum.Waiting));
            Assert.Equal(LeaveStateEnum.UsageOnApproval, leave.DetermineLeaveState(ConfirmationEnum.Accepted, AbsenteeStateEnum.Waiting, ConfirmationEnum.Waiting));
            Assert.Equal(LeaveStateEnum.CancellationOnApproval, leave.DetermineLeaveState(ConfirmationEnum.Accepted, AbsenteeStateEnum.Used, ConfirmationEnum.Waiting));
            Assert.Equal(LeaveStateEnum.CancellationRejected, leave.DetermineLeaveState(ConfirmationEnum.Accepted, AbsenteeStateEnum.Used, ConfirmationEnum.Accepted));
            Assert.Equal(LeaveStateEnum.Used, leave.DetermineLeaveState(ConfirmationEnum.Accepted, AbsenteeStateEnum.Canceled, ConfirmationEnum.Waiting));
            Assert.Equal(LeaveStateEnum.UsageRejected, leave.DetermineLeaveState(ConfirmationEnum.Accepted, AbsenteeStateEnum.Canceled, ConfirmationEnum.Accepted));
            Assert.Equal(LeaveStateEnum.CancellationApproved, leave.DetermineLeaveState(ConfirmationEnum.Accepted, (AbsenteeStateEnum)0, ConfirmationEnum.Accepted));
        }

        [Fact]
        public void A_foreign_language_posted_without_pending_data_is_left_as_it_is()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var posted = new B2EForeignLanguagesRootDTO
            {
                Language1 = new B2EForeignLanguageRootDTO { Temp = new B2EForeignLanguageDTO { LearnedPlace = "Okul" } },
                Language2 = new B2EForeignLanguageRootDTO { Temp = new B2EForeignLanguageDTO() },
                Language3 = new B2EForeignLanguageRootDTO()
            };
            var temp = new Dorlevel.HR.Entity.B2E.B2EForeignLanguageEntity { Language3LearnedPlace = "Kurs" };
            var employee = new EmployeeEntity { Language3LearnedPlace = "Kurs" };

            new B2EForeignLanguageMapper().SetValues(temp, posted);
            new B2EForeignLanguageMapper().SetValues(employee, posted);

            Assert.Equal("Okul Kurs", temp.Language1LearnedPlace + " " + temp.Language3LearnedPlace);
            Assert.Equal("Okul Kurs", employee.Language1LearnedPlace + " " + employee.Language3LearnedPlace);
            var standing = new B2EForeignLanguageRootDTO { Real = new B2EForeignLanguageDTO() };
            posted.Language1.Temp.LearnedPlace = null;
            Assert.False(new B2EForeignLanguageBusiness(null).IsRealChanged(new B2EForeignLanguagesRootDTO { Language1 = standing, Language2 = standing, Language3 = standing }, posted));
        }
    }
}
