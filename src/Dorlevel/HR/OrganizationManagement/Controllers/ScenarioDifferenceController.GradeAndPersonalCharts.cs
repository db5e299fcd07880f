using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Resource.Organization.Scenarios;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public partial class ScenarioDifferenceController : NHrController
    {
        /// <summary>
        /// Renders only the chart shell. The data comes from the matching underscore action, which
        /// the partial view is expected to call with the ids stored below.
        /// </summary>
        public ActionResult BarChartGrades(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            // The ViewBag key is spelled Scenario1ID, not Scenario1Id, so the view must read it
            // under that exact name.
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

            return PartialView("_BarChartGrades");
        }

        /// <summary>
        /// Json is called without JsonRequestBehavior.AllowGet, so MVC rejects a GET here. The
        /// chart has to fetch this data by POST.
        /// </summary>
        public JsonResult _BarChartGrades(GridCommand command, int scenario1Id, int scenario2Id)
        {
            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                // Take(10) keeps the first ten grades in whatever order GetGrades yields. Nothing
                // here sorts them first.
                return Json(business.GetGrades(scenario1Id, scenario2Id).Take(10));
            }
        }

        public ActionResult PieChartGenders(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

            return PartialView("_PieChartGenders");
        }

        public JsonResult _PieChartGendersForScenario1(GridCommand command, int scenario1Id)
        {
            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                // Sorting by Name gives the same category order for both scenarios, provided the
                // two sets hold the same names. The ForScenario2 action uses the same rule.
                return Json(business.GetDemographicProfileAnalyze(scenario1Id, DemographicItemTypeEnum.Gender).OrderBy(
                        i => i.Name));
            }
        }

        public JsonResult _PieChartGendersForScenario2(GridCommand command, int scenario2Id)
        {
            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(business.GetDemographicProfileAnalyze(scenario2Id, DemographicItemTypeEnum.Gender).OrderBy(
                        i => i.Name));
            }
        }

        public ActionResult PieChartGraduatedEducationLevels(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

            return PartialView("_PieChartGraduatedEducationLevels");
        }

        /// <summary>
        /// This action and its Scenario2 counterpart differ only in which id they pass. Keep the
        /// demographic type and the ordering identical in both.
        /// </summary>
        public JsonResult _PieChartGraduatedEducationLevelsForScenario1(GridCommand command, int scenario1Id)
        {
            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(business.GetDemographicProfileAnalyze(scenario1Id, DemographicItemTypeEnum.GraduatedEducationLevel).OrderBy(
                        i => i.Name));
            }
        }

        public JsonResult _PieChartGraduatedEducationLevelsForScenario2(GridCommand command, int scenario2Id)
        {
            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(business.GetDemographicProfileAnalyze(scenario2Id, DemographicItemTypeEnum.GraduatedEducationLevel).OrderBy(
                        i => i.Name));
            }
        }

        public ActionResult PieChartCivilStates(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;

            return PartialView("_PieChartCivilStates");
        }

        public JsonResult _PieChartCivilStatesForScenario1(GridCommand command, int scenario1Id)
        {
            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(business.GetDemographicProfileAnalyze(scenario1Id, DemographicItemTypeEnum.CivilState).OrderBy(
                        i => i.Name));
            }
        }

        public JsonResult _PieChartCivilStatesForScenario2(GridCommand command, int scenario2Id)
        {
            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(business.GetDemographicProfileAnalyze(scenario2Id, DemographicItemTypeEnum.CivilState).OrderBy(
                        i => i.Name));
            }
        }
    }
}
