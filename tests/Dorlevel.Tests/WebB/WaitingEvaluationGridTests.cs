using System;
using System.Linq;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Api.Performance.PerformanceGridFetcher;
using Dorlevel.HR.DTO.Enums.Api;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.WebB
{
    // The self-service performance page's "waiting evaluations" tab, "my team" role: PerformanceGridFetcherFactory gives
    // MyTeamWaitingEvaluationOperationsPerformanceGridFetcher, which lists the forms of the interim period that the
    // employee evaluates as supervisor, with the actions he may take. In the evaluation step only the waiting
    // evaluator of the lowest order may evaluate. On the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class WaitingEvaluationGridTests
    {
        private static PerformanceEmployeeEvaluatorEntity Evaluator(int interimPeriodEmployeeId, int employeeCode, int order, EvaluatorTypeEnum type)
        {
            return new PerformanceEmployeeEvaluatorEntity
            {
                InterimEmployeeCode = interimPeriodEmployeeId,
                EvaluatorEmployeeCode = employeeCode,
                Order = order,
                Confirmation = PerfConfirmationEnum.Waiting,
                EvaluatorGroupType = type
            };
        }

        [Fact]
        public void My_team_grid_lets_only_the_first_waiting_supervisor_evaluate()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.SetCurrent(new LogonDetail());

            int interimPeriodId = (int)(DateTime.Now.Ticks % 1000000) + 2000000;
            int supervisor = interimPeriodId * 10, otherEvaluator = supervisor + 1;
            PerformanceEmployeeEntity first, second, colleague;
            using (var persister = new NPersister())
            {
                persister.Save(new PerformanceProcessEntity { InterimPeriodId = interimPeriodId, ProcessId = ProcessEnum.Evaluation, BeginDate = DateTime.Today.AddDays(-1), EndDate = DateTime.Today.AddDays(10) });
                first = new PerformanceEmployeeEntity { InterimPeriodId = interimPeriodId, EmployeeCode = supervisor + 2, TargetInputConfirmation = PerfConfirmationEnum.Approved, Status = FormStatusEnum.Active };
                second = new PerformanceEmployeeEntity { InterimPeriodId = interimPeriodId, EmployeeCode = supervisor + 3, TargetInputConfirmation = PerfConfirmationEnum.Approved, Status = FormStatusEnum.Active };
                colleague = new PerformanceEmployeeEntity { InterimPeriodId = interimPeriodId, EmployeeCode = supervisor + 4, TargetInputConfirmation = PerfConfirmationEnum.Approved, Status = FormStatusEnum.Active };
                persister.Save(first);
                persister.Save(second);
                persister.Save(colleague);
                persister.Save(Evaluator(first.InterimPeriodEmployeeId, supervisor, 1, EvaluatorTypeEnum.Supervisor));
                persister.Save(Evaluator(second.InterimPeriodEmployeeId, otherEvaluator, 1, EvaluatorTypeEnum.Supervisor));
                persister.Save(Evaluator(second.InterimPeriodEmployeeId, supervisor, 2, EvaluatorTypeEnum.UpperSupervisor));
                persister.Save(Evaluator(colleague.InterimPeriodEmployeeId, supervisor, 1, EvaluatorTypeEnum.College));
                persister.Commit();
            }

            var grid = PerformanceGridFetcherFactory.Create(PerformanceTabEnum.WaitingEvaluationOperations, PerformanceRoleEnum.MyTeam)
                .GetPerformanceGrids(supervisor, interimPeriodId, new FilterDTO());

            var rows = grid.Items.OrderBy(i => i.EvaluatedEmployeeId).ToList();
            Assert.Equal(new[] { supervisor + 2, supervisor + 3 }, rows.Select(i => i.EvaluatedEmployeeId).ToArray());
            Assert.All(rows, row => Assert.Equal(PerformanceProcessEnum.Evaluation, row.PerformanceProcess));
            Assert.True(rows[0].GridActions[PerformanceGridActionEnum.EvalEmployee].Enabled);
            Assert.False(rows[1].GridActions[PerformanceGridActionEnum.EvalEmployee].Enabled);
        }
    }
}
