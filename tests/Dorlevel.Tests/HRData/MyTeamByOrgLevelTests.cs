using System;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Api.Leave;
using Dorlevel.HR.Business.Api.Organisation;
using Dorlevel.HR.DataAccess.Api.Organisation;
using Dorlevel.HR.DTO.Api.Organisation;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.DTO.Api;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    // The team of a manager by organisation-chart level (the org-licence team lists of the Web-API leave business):
    // the manager's node in the active scenario, then the employees one level or up to two levels below it, through
    // the named queries EmployeesByOrgMasterAndLevelQuery / AllEmployeesSmallerThanLevelByOrgMasterQuery; ended nodes
    // and nodes of a passive scenario are not in the team. The team leave list of the first level holds the direct
    // employee's leave and leave plan (one list over ABSENTEE and ABSENTEEPLAN), not the second level's leave.
    [Collection("PostgreSQL")]
    public class MyTeamByOrgLevelTests
    {
        [Fact]
        public void The_team_of_a_manager_is_read_level_by_level_from_the_current_nodes_of_the_active_scenario()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            int seed = (int)(DateTime.Now.Ticks % 100000000) * 10 + 1;
            int manager = seed, direct = seed + 1, second = seed + 2, left = seed + 3, otherScenario = seed + 4;
            using (var persister = new NPersister())
            {
                var active = new ScenarioEntity { Code = "S" + seed % 1000000, Name = "Aktif şema", Active = ScenarioStateEnum.Active };
                var passive = new ScenarioEntity { Code = "P" + seed % 1000000, Name = "Eski şema", Active = ScenarioStateEnum.Passive };
                persister.Save(active);
                persister.Save(passive);
                persister.Save(new OrganizationHistoryDetailEntity { ScenarioId = active.Id, OrgMasterId = seed, EmployeeId = manager });
                persister.Save(new OrganizationHistoryDetailEntity { ScenarioId = active.Id, OrgMasterId = seed + 1, OrgMasterManagerId = seed, EmployeeId = direct });
                persister.Save(new OrganizationHistoryDetailEntity { ScenarioId = active.Id, OrgMasterId = seed + 2, OrgMasterManagerId = seed + 1, EmployeeId = second });
                persister.Save(new OrganizationHistoryDetailEntity { ScenarioId = active.Id, OrgMasterId = seed + 3, OrgMasterManagerId = seed, EmployeeId = left, EndDate = DateTime.Today.AddDays(-1) });
                persister.Save(new OrganizationHistoryDetailEntity { ScenarioId = passive.Id, OrgMasterId = seed + 4, OrgMasterManagerId = seed, EmployeeId = otherScenario });
                persister.Save(new AbsenteeEntity { EmployeeId = direct, AbsenteeTypeId = 1, AbsenteeBeginDate = new DateTime(2026, 7, 6), BackToWorkDate = new DateTime(2026, 7, 8), RequestSupervisorConfirmation = ConfirmationEnum.Accepted, RealisationState = AbsenteeStateEnum.Waiting, RealisationSupervisorConfirmation = ConfirmationEnum.None });
                persister.Save(new AbsenteeEntity { EmployeeId = second, AbsenteeTypeId = 1, AbsenteeBeginDate = new DateTime(2026, 7, 6), BackToWorkDate = new DateTime(2026, 7, 8), RequestSupervisorConfirmation = ConfirmationEnum.Accepted, RealisationState = AbsenteeStateEnum.Waiting, RealisationSupervisorConfirmation = ConfirmationEnum.None });
                persister.Save(new AbsenteePlanEntity { EmployeeId = direct, PlanBeginDate = new DateTime(2026, 8, 3), PlanEndDate = new DateTime(2026, 8, 7), PlannedDays = 5, State = CharAbsenteePlanStateEnum.Planned });
                persister.Commit();
            }

            var business = new ScenarioBusiness(new ScenarioRepository(), null, null);
            var firstLevel = business.GetMyTeamEmployeeIdList(new MyTeamFilterDTO { EmployeeId = manager, Level = 1 });
            var secondLevel = business.GetMyTeamEmployeeIdList(new MyTeamFilterDTO { EmployeeId = manager, Level = 2 });
            var upToSecond = business.GetMyTeamEmployeeIdList(new MyTeamFilterDTO { EmployeeId = manager, Level = 2, IncludeLowerThanLevel = true });

            Assert.Equal(new[] { direct }, firstLevel.ToArray());
            Assert.Equal(new[] { second }, secondLevel.ToArray());
            Assert.Equal(new[] { direct, second }, upToSecond.OrderBy(i => i).ToArray());

            var teamLeaves = new LeaveBusiness(null, business, null).GetTeamLeaveList(manager, new FilterDTO(), 1).Items;
            Assert.Equal(new[] { direct, direct }, teamLeaves.Select(i => i.EmployeeId).ToArray());
            Assert.Equal(new[] { LeaveStateEnum.Plan }, teamLeaves.Where(i => i.State == LeaveStateEnum.Plan).Select(i => i.State).ToArray());
        }
    }
}
