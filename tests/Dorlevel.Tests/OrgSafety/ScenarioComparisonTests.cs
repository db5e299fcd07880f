using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.HeadCountPlanning;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.HeadCountPlanning;
using Dorlevel.HR.Entity.NewPayroll;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.OrganizationManagement.Controllers;
using Dorlevel.Tests.Framework;
using Telerik.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.OrgSafety
{
    // Organisation scenarios and headcount planning (059): a copied scenario holds the nodes of the one it was copied from,
    // and the comparison of the two lists their positions side by side; a headcount period's planned positions that the
    // scenario does not hold are listed by the headcount analysis; a scenario's Excel file lists its nodes and reaches the browser
    // as written. On the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class ScenarioComparisonTests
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

        private static T[] Rows<T>(ActionResult result)
        {
            return ((GridModel)((ViewResult)result).Model).Data.Cast<T>().ToArray();
        }

        // the scenarios a test made are closed at its end (ScenarioStateEnum.Closed): the code reads "the" applied scenario as the first one it finds
        internal static void Close(params int[] scenarioIds)
        {
            using (var persister = new NPersister())
            {
                persister.CreateQuery("update ScenarioEntity s set s.InternalActive = 3 where s.Id in (:ids)").SetParameterList("ids", scenarioIds).ExecuteUpdate();
                persister.Commit();
            }
        }

        // a new scenario with two nodes under its root: an engineer's position held by an employee, and an empty one
        private static ScenarioEntity ScenarioWithNodes(string code, string position)
        {
            Controller(new ScenarioController(), "Scenario/Add").Add(new ScenarioEntity { Code = code, Name = "Şema " + code });
            ScenarioEntity scenario;
            OrganizationMasterEntity root;
            var employee = new EmployeeEntity { EmployeeCode = "O" + code, Name = "Zeynep", Surname = "Şemalı", InternalInsuranceState = '1' };
            using (var persister = new NPersister())
            {
                scenario = persister.CreateQuery("from ScenarioEntity s where s.Code = :code").SetString("code", code).List<ScenarioEntity>().Single();
                root = persister.CreateQuery("from OrganizationMasterEntity m where m.ScenarioCode = :id").SetInt32("id", scenario.Id).List<OrganizationMasterEntity>().Single();
                persister.Save(employee);
                persister.Commit();
            }
            OrganizationChartDAO.AddActiveNode(new OrganizationMasterEntity { ScenarioCode = scenario.Id, ManagerId = root.Id }, new PositionHistoryEntity { EmployeeId = employee.EmployeeId, PositionCode = position, BeginDate = DateTime.Today, InternalEmployeeCollar = 'M' });
            OrganizationChartDAO.AddActiveNode(new OrganizationMasterEntity { ScenarioCode = scenario.Id, ManagerId = root.Id }, new PositionHistoryEntity { PositionCode = position, BeginDate = DateTime.Today, InternalEmployeeCollar = 'M' });
            return scenario;
        }

        [Fact]
        public void A_copied_scenario_holds_the_nodes_of_its_original_side_by_side()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "SC" + DateTime.Now.Ticks % 1000000;
            string position = "MUH" + DateTime.Now.Ticks % 100000;
            var original = ScenarioWithNodes(code, position);

            Controller(new ScenarioController(), "Scenario/Copy").Copy(new ScenarioEntity { Id = original.Id, Code = code + "K", Name = "Kopya", Description = "Kopya " + code });

            int copyId;
            using (var persister = new NPersister())
                copyId = persister.CreateQuery("from ScenarioEntity s where s.Code = :code").SetString("code", code + "K").List<ScenarioEntity>().Single().Id;
            var union = Rows<ScenarioDifferenceOrgItemSummariesDTO>(Controller(new ScenarioDifferenceController(), "ScenarioDifference/_ListPositions_Union")
                ._ListPositions_Union(new GridCommand { Page = 1, PageSize = 100 }, original.Id, copyId));

            var row = Assert.Single(union);
            Assert.Equal(2, row.Scenario1.TotalCount);
            Assert.Equal(2, row.Scenario2.TotalCount);
            Assert.Equal(1, row.Scenario1.FullCount);
            Assert.Equal(0, row.TotalDifference);
            Close(original.Id, copyId);
        }

        [Fact]
        public void The_headcount_analysis_lists_the_planned_positions_the_scenario_does_not_hold()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "HC" + DateTime.Now.Ticks % 1000000;
            var scenario = ScenarioWithNodes(code, "MUH" + code);
            var first = new PeriodEntity { Name = "Kadro ilk yarı " + code, StartDate = new DateTime(2080, 1, 1), EndDate = new DateTime(2080, 6, 30), PeriodOrder = 1 };
            var second = new PeriodEntity { Name = "Kadro ikinci yarı " + code, StartDate = new DateTime(2080, 7, 1), EndDate = new DateTime(2080, 12, 31), PeriodOrder = 7 };
            using (var persister = new NPersister())
            {
                persister.Save(first);
                persister.Save(second);
                persister.Commit();
            }

            Controller(new HeadCountController(), "HeadCount/Add").Add(new HeadCountViewModelDTO { Code = code, Name = "Kadro " + code, AsGeneral = Dorlevel.HR.DTO.Enums.YesNoEnum.Yes }, new FormCollection());
            int headCountId, periodId;
            using (var persister = new NPersister())
                headCountId = persister.CreateQuery("from HeadCountEntity h where h.Code = :code").SetString("code", code).List<HeadCountEntity>().Single().Id;
            Controller(new HeadCountPeriodController(), "HeadCountPeriod/Add").Add(new HeadCountPeriodViewModelDTO { HeadCountCode = headCountId, PeriodStartCode = first.Code, PeriodEndCode = second.Code, IsSelectedHeadCountPeriodPositionsCopy = Dorlevel.HR.DTO.Enums.YesNoEnum.No }, new FormCollection());
            using (var persister = new NPersister())
                periodId = persister.CreateQuery("from HeadCountPeriodEntity p where p.HeadCountCode = :id").SetInt32("id", headCountId).List<HeadCountPeriodEntity>().Single().Id;
            var positions = Controller(new HeadCountPositionController(), "HeadCountPosition/Add");
            positions.Add(new HeadCountPositionDTO { HeadCountPeriodId = periodId, PositionCode = "MUH" + code, StaffCount = 3 }, new FormCollection());
            positions.Add(new HeadCountPositionDTO { HeadCountPeriodId = periodId, PositionCode = "TEK" + code, StaffCount = 2 }, new FormCollection());

            var onlyPlanned = Rows<ScenarioOrgItemSummaryDTO>(Controller(new HeadCountAnalyzeController(), "HeadCountAnalyze/_GetJustInHeadCountPositionsList")
                ._GetJustInHeadCountPositionsList(new GridCommand { Page = 1, PageSize = 100 }, periodId, scenario.Id));

            var row = Assert.Single(onlyPlanned);
            Assert.Equal("TEK" + code, row.Code);
            Assert.Equal(2, row.TotalCount);
            Close(scenario.Id);
        }

        [Fact]
        public void The_scenario_Excel_file_lists_its_nodes_and_reaches_the_browser_unchanged()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var scenario = ScenarioWithNodes("XL" + DateTime.Now.Ticks % 1000000, "MUH" + DateTime.Now.Ticks % 100000);

            var file = (FileContentResult)Controller(new ScenarioAnalyzeController(), "ScenarioAnalyze/GetScenarioAnalyzeExcelDocument").GetScenarioAnalyzeExcelDocument(scenario.Id);

            // the site's text filter (ConvertTurkishFilter, on every action) leaves a file that is not text as it is
            var http = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            http.Response.ContentType = file.ContentType;
            var sent = new MemoryStream();
            HttpContext.Current = http;
            try
            {
                var filter = new Dorlevel.Framework.Web.Mvc.ConvertTurkishFilter(sent, text => System.Web.HttpUtility.HtmlDecode(text));
                filter.Write(file.FileContents, 0, file.FileContents.Length);
                filter.Close();
            }
            finally
            {
                HttpContext.Current = null;
            }
            Assert.Equal(file.FileContents, sent.ToArray());

            // the hierarchy sheet: its title, then one row a node below the root (the two nodes of the scenario)
            using (var workbook = new OfficeOpenXml.ExcelPackage(new MemoryStream(sent.ToArray())))
            {
                var sheet = workbook.Workbook.Worksheets[1];
                Assert.NotEqual("", sheet.Cells[2, 1].Text);
                Assert.NotEqual("", sheet.Cells[3, 1].Text);
                Assert.Equal("", sheet.Cells[4, 1].Text);
            }
            Close(scenario.Id);
        }
    }
}
