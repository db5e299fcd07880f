using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.Enums;
using Telerik.Web.Mvc;
using System.Web.Mvc;
using Dorlevel.HR.Business.Organization;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public partial class ScenarioDifferenceController : NHrController
    {
		//Union
		
	    public ActionResult ListPositions_Union(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {

            // The scenario ids and names reach the partial view only through ViewBag, so renaming
            // a key means changing the view as well.
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

			return PartialView("_ListPositions_Union");
        }

        /// <summary>
        /// With custom binding the grid does not page, sort or filter the data itself, so this
        /// action must return just the requested page.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
		public ActionResult _ListPositions_Union(GridCommand command, int scenario1Id, int scenario2Id)
        {
            // The result is built inside the using block, so the data is read before the business
            // object is disposed.
            using(var srv = new ScenarioDifferenceAnalyzeBusiness())
            {
                // Each grid action differs only in the object type asked for and the grid name
                // below. The filtering, sorting and paging helpers are shared by all of them.
                var allItems = srv.GetOrgItemList_Union(scenario1Id, scenario2Id, ObjectTypeEnum.Position);
                // The full union list is loaded, then filtered and sorted in memory, and only then
                // cut to the requested page. Paging must come last, or page counts and boundaries
                // would not match the filtered, sorted set.
                var positions = getPositionsPageOf(command, manualFilteringAndSortingOnOrgItemList(command.FilterDescriptors, command.SortDescriptors, allItems));
                return GridViewModel(new NGridData<ScenarioDifferenceOrgItemSummariesDTO>("Positions_Union_List", positions) as INGridData);
            }
		}
		
		public ActionResult ListMainRegions_Union(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {

            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

			return PartialView("_ListMainRegions_Union");
        }

        [GridAction(EnableCustomBinding = true)]
		public ActionResult _ListMainRegions_Union(GridCommand command, int scenario1Id, int scenario2Id)
        {
            using(var srv = new ScenarioDifferenceAnalyzeBusiness())
            {
                // Same pipeline as the position list, for main groups.
                var allItems = srv.GetOrgItemList_Union(scenario1Id, scenario2Id, ObjectTypeEnum.EconomicMainGroup);
                var positions = getPositionsPageOf(command, manualFilteringAndSortingOnOrgItemList(command.FilterDescriptors, command.SortDescriptors, allItems));
                return GridViewModel(new NGridData<ScenarioDifferenceOrgItemSummariesDTO>("MainRegions_Union_List", positions) as INGridData);
            }
		}
		
		public ActionResult ListSubRegions_Union(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {

            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

			return PartialView("_ListSubRegions_Union");
        }

        [GridAction(EnableCustomBinding = true)]
		public ActionResult _ListSubRegions_Union(GridCommand command, int scenario1Id, int scenario2Id)
        {
            using(var srv = new ScenarioDifferenceAnalyzeBusiness())
            {
                var allItems = srv.GetOrgItemList_Union(scenario1Id, scenario2Id, ObjectTypeEnum.EconomicSubGroup);
                var positions = getPositionsPageOf(command, manualFilteringAndSortingOnOrgItemList(command.FilterDescriptors, command.SortDescriptors, allItems));
                return GridViewModel(new NGridData<ScenarioDifferenceOrgItemSummariesDTO>("SubRegions_Union_List", positions) as INGridData);
            }
		}
		
		public ActionResult ListSections_Union(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {

            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

			return PartialView("_ListSections_Union");
        }

        [GridAction(EnableCustomBinding = true)]
		public ActionResult _ListSections_Union(GridCommand command, int scenario1Id, int scenario2Id)
        {
            using(var srv = new ScenarioDifferenceAnalyzeBusiness())
            {
                var allItems = srv.GetOrgItemList_Union(scenario1Id, scenario2Id, ObjectTypeEnum.GroupOfLabor);
                var positions = getPositionsPageOf(command, manualFilteringAndSortingOnOrgItemList(command.FilterDescriptors, command.SortDescriptors, allItems));
                return GridViewModel(new NGridData<ScenarioDifferenceOrgItemSummariesDTO>("Sections_Union_List", positions) as INGridData);
            }
		}
		
		public ActionResult ListDepartments_Union(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {

            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

			return PartialView("_ListDepartments_Union");
        }

    }
}
