using System.Linq;
using System.Web.Mvc;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public partial class ScenarioDifferenceController : NHrController
    {
        #region Sub Regions

        /// <summary>
        /// Each BarChart action only renders its partial view, and the matching underscore action
        /// supplies the chart data. ViewBag is dynamic, so the keys below are matched by name at
        /// runtime and a renamed key fails without a compile error.
        /// </summary>
        public ActionResult BarChartSubRegions(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;
            return PartialView("_BarChartSubRegions");
        }

        /// <summary>
        /// Json is called without JsonRequestBehavior.AllowGet, so MVC refuses GET requests to
        /// these data actions and only POST returns data.
        /// </summary>
        public JsonResult _BarChartSubRegions(GridCommand command, int scenario1Id, int scenario2Id)
        {
            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                // Take is deferred, so the sequence is enumerated when the JsonResult is written,
                // which happens after the using block has disposed business. The chart gets at
                // most the first ten items, in the order GetSubRegions returns them.
                return Json(business.GetSubRegions(scenario1Id, scenario2Id).Take(10));
            }
        }

        #endregion
        #region Sections

        public ActionResult BarChartSections(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;
            return PartialView("_BarChartSections");
        }

        public JsonResult _BarChartSections(GridCommand command, int scenario1Id, int scenario2Id)
        {

            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                // The same limit of ten items and the same deferred enumeration after disposal
                // apply here and in the actions below.
                return Json(business.GetSections(scenario1Id, scenario2Id).Take(10));
            }
        }

        #endregion
        #region Departments

        public ActionResult BarChartDepartments(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;
            return PartialView("_BarChartDepartments");
        }

        public JsonResult _BarChartDepartments(GridCommand command, int scenario1Id, int scenario2Id)
        {

            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(business.GetDepartments(scenario1Id, scenario2Id).Take(10));
            }
        }

        #endregion
        #region Unit Type

        public ActionResult BarChartUnits(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;
            return PartialView("_BarChartUnits");
        }

        public JsonResult _BarChartUnits(GridCommand command, int scenario1Id, int scenario2Id)
        {

            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(business.GetUnits(scenario1Id, scenario2Id).Take(10));
            }
        }

        #endregion

        #region Position Type

        public ActionResult BarChartPositions(int scenario1Id, int scenario2Id, string scenario1Name, string scenario2Name)
        {
            ViewBag.Scenario1ID = scenario1Id;
            ViewBag.Scenario2ID = scenario2Id;
            ViewBag.Scenario1Name = scenario1Name;
            ViewBag.Scenario2Name = scenario2Name;
            return PartialView("_BarChartPositions");
        }

        public JsonResult _BarChartPositions(GridCommand command, int scenario1Id, int scenario2Id)
        {

            using (var business = new ScenarioDifferenceAnalyzeBusiness())
            {
                return Json(business.GetPositions(scenario1Id, scenario2Id).Take(10));
            }
        }

        #endregion

    }
}
