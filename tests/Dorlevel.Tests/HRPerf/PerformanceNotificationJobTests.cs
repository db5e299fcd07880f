using System;
using System.Linq;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.Entity.B2E.Notification;
using Dorlevel.HR.Entity.Enums.B2E.Notification;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRPerf
{
    // The daily AJM job PerformanceFirstEvaluatorsB2eNotification (079) runs
    // PerformanceOperationsBusiness.AddB2eNotificationForFirstEvaluatorsInRange for the day: in the interim periods whose
    // evaluation step starts that day, each employee whose targets the supervisor confirmed gets his waiting evaluators
    // of the lowest order notified in self-service, once. On the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class PerformanceNotificationJobTests
    {
        private static PerformanceEmployeeEvaluatorEntity Evaluator(int interimPeriodEmployeeId, int employeeCode, int order, PerfConfirmationEnum confirmation)
        {
            return new PerformanceEmployeeEvaluatorEntity
            {
                InterimEmployeeCode = interimPeriodEmployeeId,
                EvaluatorEmployeeCode = employeeCode,
                Order = order,
                Confirmation = confirmation,
                EvaluatorGroupType = EvaluatorTypeEnum.Supervisor
            };
        }

        private static int[] NotifiedFor(int interimPeriodEmployeeId)
        {
            return BaseDAO.GetByExpression<B2ENotificationEntity>(n => n.ProcessObjectId == interimPeriodEmployeeId
                    && n.NotificationTypeId == (int)NotificationTypeEnum.PerformanceEvaluationAssign, 0)
                .Select(n => n.NotifierEmployeeId).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void The_first_waiting_evaluators_of_confirmed_forms_are_notified_once_when_the_evaluation_starts()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            // the job's sign-on (no HR user: the notifications have no actor), kept per thread as the AJM service keeps it
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.SetCurrent(new LogonDetail());

            int interimPeriodId = (int)(DateTime.Now.Ticks % 1000000) + 1000;
            int codes = interimPeriodId * 10;
            PerformanceEmployeeEntity confirmed, notConfirmed;
            using (var persister = new NPersister())
            {
                persister.Save(new PerformanceProcessEntity { InterimPeriodId = interimPeriodId, ProcessId = ProcessEnum.Evaluation, BeginDate = DateTime.Today.AddHours(9), EndDate = DateTime.Today.AddDays(10) });
                confirmed = new PerformanceEmployeeEntity { InterimPeriodId = interimPeriodId, EmployeeCode = codes + 1, TargetInputConfirmation = PerfConfirmationEnum.ConfirmedbySupervisor, Status = FormStatusEnum.Active };
                notConfirmed = new PerformanceEmployeeEntity { InterimPeriodId = interimPeriodId, EmployeeCode = codes + 2, TargetInputConfirmation = PerfConfirmationEnum.ConfirmedbyEmployee, Status = FormStatusEnum.Active };
                persister.Save(confirmed);
                persister.Save(notConfirmed);
                persister.Save(Evaluator(confirmed.InterimPeriodEmployeeId, codes + 5, 1, PerfConfirmationEnum.Waiting));
                persister.Save(Evaluator(confirmed.InterimPeriodEmployeeId, codes + 6, 1, PerfConfirmationEnum.Confirm));
                persister.Save(Evaluator(confirmed.InterimPeriodEmployeeId, codes + 7, 2, PerfConfirmationEnum.Waiting));
                persister.Save(Evaluator(notConfirmed.InterimPeriodEmployeeId, codes + 8, 1, PerfConfirmationEnum.Waiting));
                persister.Commit();
            }

            var dayBegin = DateTime.Today;
            var dayEnd = DateTime.Today.AddHours(23).AddMinutes(59);
            using (var business = new PerformanceOperationsBusiness())
            {
                business.AddB2eNotificationForFirstEvaluatorsInRange(dayBegin, dayEnd);
                business.AddB2eNotificationForFirstEvaluatorsInRange(dayBegin, dayEnd);
            }

            Assert.Equal(new[] { codes + 5 }, NotifiedFor(confirmed.InterimPeriodEmployeeId));
            Assert.Empty(NotifiedFor(notConfirmed.InterimPeriodEmployeeId));
        }
    }
}
