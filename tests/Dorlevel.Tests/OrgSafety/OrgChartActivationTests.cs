using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.OrganizationManagement.Controllers;
using Dorlevel.HR.OrganizationManagement.Models;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.OrgSafety
{
    // Organisation chart design and activation (059 OrganizationChart, Activation): a node put on a scenario that is not applied
    // holds its employee in ORGANIZATIONDETAIL; applying the scenario is refused while that employee's record is passive,
    // and once it is active the scenario becomes the applied one and its nodes become position history rows. On the test
    // PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class OrgChartActivationTests
    {
        private static T Controller<T>(T controller, string url) where T : Controller
        {
            var http = new HttpContext(new HttpRequest("", "http://localhost/OrganizationManagement/" + url, ""), new HttpResponse(TextWriter.Null));
            var requestContext = new RequestContext(new HttpContextWrapper(http), new RouteData());
            var routes = new RouteCollection();
            routes.MapRoute("OrganizationManagement", "OrganizationManagement/{controller}/{action}");
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext, routes);
            return controller;
        }

        [Fact]
        public void A_scenario_with_a_passive_employee_is_not_applied_until_the_employee_is_active()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "AC" + DateTime.Now.Ticks % 100000;
            var employee = new EmployeeEntity { EmployeeCode = "E" + code, Name = "Deniz", Surname = "Şemacı", InternalInsuranceState = '1', Active = Dorlevel.HR.Entity.YesNoEnum.No };
            Controller(new ScenarioController(), "Scenario/Add").Add(new ScenarioEntity { Code = code, Name = "Şema " + code });
            int originalId, copyId, root;
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Commit();
                originalId = persister.CreateQuery("from ScenarioEntity s where s.Code = :code").SetString("code", code).List<ScenarioEntity>().Single().Id;
            }
            Controller(new ScenarioController(), "Scenario/Copy").Copy(new ScenarioEntity { Id = originalId, Code = code + "K", Description = "Taslak " + code });
            using (var persister = new NPersister())
            {
                copyId = persister.CreateQuery("from ScenarioEntity s where s.Code = :code").SetString("code", code + "K").List<ScenarioEntity>().Single().Id;
                root = persister.CreateQuery("from OrganizationMasterEntity m where m.ScenarioCode = :id and m.ManagerId = 0").SetInt32("id", copyId).List<OrganizationMasterEntity>().Single().Id;
            }
            Controller(new OrganizationChartController(), "OrganizationChart/AddNode")
                .AddNode(new OrganizationDetailEntity { PositionCode = "MUH" + code, DepartmentCode = "MUH", EmployeeCode = employee.EmployeeId }, root, copyId, new FormCollection());

            var activation = Controller(new ActivationController(), "Activation/Activate");
            var refused = activation.Activate(new ScenarioEntity { ApplicationDate = new DateTime(2090, 1, 1) }, copyId, new FormCollection());

            Assert.IsType<ViewResult>(refused);
            Assert.Contains(activation.ModelState.Values.SelectMany(v => v.Errors), e => e.ErrorMessage.Contains("Deniz Şemacı özlük durumu pasiftir"));

            using (var persister = new NPersister())
            {
                employee.Active = Dorlevel.HR.Entity.YesNoEnum.Yes;
                persister.Update(employee);
                persister.Commit();
            }
            var applied = Controller(new ActivationController(), "Activation/Activate").Activate(new ScenarioEntity { ApplicationDate = new DateTime(2090, 1, 1) }, copyId, new FormCollection());

            Assert.IsAssignableFrom<RedirectResult>(applied);
            using (var persister = new NPersister())
            {
                Assert.Equal(ScenarioStateEnum.Active, persister.Get<ScenarioEntity>(copyId).Active);
                var node = persister.CreateQuery("from PositionHistoryEntity p where p.PositionCode = :code").SetString("code", "MUH" + code).List<PositionHistoryEntity>().Single();
                Assert.Equal(employee.EmployeeId, node.EmployeeId);
                Assert.Equal(new DateTime(2090, 1, 1), node.BeginDate);
                Assert.Null(node.EndDate);
            }
            ScenarioComparisonTests.Close(originalId, copyId);
        }

        [Fact]
        public void The_position_card_of_a_vacant_node_of_the_applied_chart_shows_its_position()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "VC" + DateTime.Now.Ticks % 100000;
            Controller(new ScenarioController(), "Scenario/Add").Add(new ScenarioEntity { Code = code, Name = "Şema " + code });
            ScenarioEntity scenario;
            OrganizationMasterEntity root;
            using (var persister = new NPersister())
            {
                persister.Save(new PositionAllEntity { Code = "BOS" + code, Name = "Boş kadro " + code });
                persister.Commit();
                scenario = persister.CreateQuery("from ScenarioEntity s where s.Code = :code").SetString("code", code).List<ScenarioEntity>().Single();
                root = persister.CreateQuery("from OrganizationMasterEntity m where m.ScenarioCode = :id").SetInt32("id", scenario.Id).List<OrganizationMasterEntity>().Single();
            }
            var node = new OrganizationMasterEntity { ScenarioCode = scenario.Id, ManagerId = root.Id };
            OrganizationChartDAO.AddActiveNode(node, new PositionHistoryEntity { PositionCode = "BOS" + code, BeginDate = DateTime.Today, InternalEmployeeCollar = 'M' });

            var card = (OrgNodeInfoDTO)Controller(new ActivationController(), "Activation/PositionNodeSummary").PositionNodeSummary(node.Id).Data;

            Assert.Equal("Boş kadro " + code, card.PositionName);
            Assert.Null(card.EmployeeNameSurname);
            ScenarioComparisonTests.Close(scenario.Id);
        }

        private static int[] Employees(string code, params string[] names)
        {
            var employees = names.Select((n, i) => new EmployeeEntity { EmployeeCode = "E" + i + code, Name = n, Surname = "Şemacı", InternalInsuranceState = '1', Active = Dorlevel.HR.Entity.YesNoEnum.Yes }).ToList();
            using (var persister = new NPersister())
            {
                employees.ForEach(e => persister.Save(e));
                persister.Commit();
            }
            return employees.Select(e => e.EmployeeId).ToArray();
        }

        [Fact]
        public void A_node_of_the_applied_chart_moved_without_its_nodes_leaves_them_to_its_manager()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "DM" + DateTime.Now.Ticks % 100000;
            Controller(new ScenarioController(), "Scenario/Add").Add(new ScenarioEntity { Code = code, Name = "Şema " + code });
            var e = Employees(code, "Müdür", "Şef", "Uzman");
            ScenarioEntity scenario;
            OrganizationMasterEntity root;
            using (var persister = new NPersister())
            {
                scenario = persister.CreateQuery("from ScenarioEntity s where s.Code = :code").SetString("code", code).List<ScenarioEntity>().Single();
                root = persister.CreateQuery("from OrganizationMasterEntity m where m.ScenarioCode = :id").SetInt32("id", scenario.Id).List<OrganizationMasterEntity>().Single();
            }
            Func<int, int?, int?, PositionHistoryEntity> node = (managerId, employeeId, supervisorId) =>
            {
                var item = new PositionHistoryEntity { EmployeeId = employeeId, SupervisorInfoCode = supervisorId, PositionCode = "P" + code, BeginDate = DateTime.Today, InternalEmployeeCollar = 'M' };
                OrganizationChartDAO.AddActiveNode(new OrganizationMasterEntity { ScenarioCode = scenario.Id, ManagerId = managerId }, item);
                return item;
            };
            var manager = node(root.Id, e[0], null);
            var moved = node(manager.MasterId.Value, e[1], e[0]);
            var below = node(moved.MasterId.Value, null, e[1]);
            var target = node(manager.MasterId.Value, e[2], e[0]);

            Controller(new ActivationController(), "Activation/DropItem")
                .DropItem(new MoveActiveNodeModel(), moved.PositionItemId, new FormCollection { { "Dropped.Code", target.PositionItemId.ToString() } });

            using (var persister = new NPersister())
            {
                Assert.Equal(target.MasterId, persister.Get<OrganizationMasterEntity>(moved.MasterId).ManagerId);
                Assert.Equal(manager.MasterId, persister.Get<OrganizationMasterEntity>(below.MasterId).ManagerId);
                Assert.Equal(e[0], persister.Get<PositionHistoryEntity>(below.PositionItemId).SupervisorInfoCode);
            }
            ScenarioComparisonTests.Close(scenario.Id);
        }

        [Fact]
        public void The_nodes_below_a_deleted_node_of_a_scenario_take_its_manager_as_their_supervisor()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "DN" + DateTime.Now.Ticks % 100000;
            Controller(new ScenarioController(), "Scenario/Add").Add(new ScenarioEntity { Code = code, Name = "Şema " + code });
            var e = Employees(code, "Müdür", "Şef");
            int scenarioId, root;
            using (var persister = new NPersister())
            {
                scenarioId = persister.CreateQuery("from ScenarioEntity s where s.Code = :code").SetString("code", code).List<ScenarioEntity>().Single().Id;
                root = persister.CreateQuery("from OrganizationMasterEntity m where m.ScenarioCode = :id").SetInt32("id", scenarioId).List<OrganizationMasterEntity>().Single().Id;
            }
            Func<int, int?, int?, OrganizationDetailEntity> node = (managerId, employeeId, supervisorId) =>
            {
                var detail = new OrganizationDetailEntity { PositionCode = "P" + code, EmployeeCode = employeeId, SupervisorInfoCode = supervisorId, OrgSupervisorCode = supervisorId };
                Controller(new OrganizationChartController(), "OrganizationChart/AddNode").AddNode(detail, managerId, scenarioId, new FormCollection());
                return detail;
            };
            var manager = node(root, e[0], null);
            var deleted = node(manager.OrgDetailId, e[1], e[0]);
            var below = node(deleted.OrgDetailId, null, e[1]);

            Controller(new OrganizationChartController(), "OrganizationChart/DeleteNode").DeleteNode(deleted.Id, new FormCollection());

            using (var persister = new NPersister())
            {
                var belowNow = persister.Get<OrganizationDetailEntity>(below.Id);
                Assert.Equal(manager.OrgDetailId, persister.Get<OrganizationMasterEntity>(below.OrgDetailId).ManagerId);
                Assert.Equal(e[0], belowNow.SupervisorInfoCode);
                Assert.Equal(e[0], belowNow.OrgSupervisorCode);
            }
            ScenarioComparisonTests.Close(scenarioId);
        }
    }
}
