/*
 * Serves the analysis pages for one organisation scenario and the data behind their charts, grids
 * and Excel export. Most actions come in pairs: a view action copies scenarioId and scenarioType
 * into ViewBag and renders its view, and a matching underscore-prefixed data action takes the same
 * two values. Each data action opens a ScenarioAnalyzeBusiness in a using block and casts
 * scenarioType to ScenarioStateEnum. It then returns either chart JSON or a Telerik grid model
 * built by GridViewModel. Nothing is kept on the controller between requests; every call passes
 * the scenario id and state again.
 */
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.HRExporting;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.HRExporting;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Telerik.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Enums.HRExporting;
using System.Linq;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public class ScenarioAnalyzeController : NHrController
    {
        /// <summary>
        /// Translated on every read, so the title follows the language in effect for the current
        /// request.
        /// </summary>
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.ScenarioAnalyzePageTitle); }
        }

        public ActionResult PieChartPositionDistributions(ScenarioDTO scenario, int scenarioId, int scenarioType)
        {
            // Only these two values reach the view through ViewBag, which the view needs in order
            // to request its data.
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// Asks the business layer for the scenario's hierarchy analysis grouped by position and
        /// sends it to the client as JSON. Because Json(object) is used without
        /// JsonRequestBehavior.AllowGet, ASP.NET MVC refuses to serve this result to a GET request,
        /// so it must be posted.
        /// </summary>
        public ActionResult _GetPositionChartFull(GridCommand command, int scenarioId, int scenarioType)
        {
            using (var business = new ScenarioAnalyzeBusiness())
            {

                // The int-to-enum cast does no range check: any integer, including one with no
                // named ScenarioStateEnum member, is handed to the business layer unchanged.
                var list = business.GetHierarchieAnalyze(scenarioId,
                    (Entity.Enums.Organization.ScenarioStateEnum)scenarioType, DTO.Enums.ObjectTypeEnum.Position);

                // Caps the chart at ten entries in the order the business layer returned them,
                // with no sorting here; a 25-item list sends its first 10, and a 4-item list sends
                // all 4.
                return Json(list.Take(10));

            }


        }


        /// <summary>
        /// Department page; same ViewBag handoff as the position page.
        /// </summary>
        public ActionResult PieChartDepartmantDistributions(ScenarioDTO scenario, int scenarioId, int scenarioType)
        {
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// Department counterpart of _GetPositionChartFull; only the ObjectTypeEnum passed to
        /// GetHierarchieAnalyze differs, and the ten-item cap is the same.
        /// </summary>
        public ActionResult _GetDepartmentChartFull(GridCommand command, int scenarioId, int scenarioType)
        {
            using (var business = new ScenarioAnalyzeBusiness())
            {

                var list = business.GetHierarchieAnalyze(scenarioId,
                    (Entity.Enums.Organization.ScenarioStateEnum)scenarioType, DTO.Enums.ObjectTypeEnum.Department);

                return Json(list.Take(10));

            }
        }

        /// <summary>
        /// Main region page; same ViewBag handoff.
        /// </summary>
        public ActionResult PieChartMainRegionDistributions(ScenarioDTO scenario, int scenarioId, int scenarioType)
        {
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// Same as the position chart data, grouped by ObjectTypeEnum.MainRegion.
        /// </summary>
        public ActionResult _GetMainRegionChartFull(GridCommand command, int scenarioId, int scenarioType)
        {
            using (var business = new ScenarioAnalyzeBusiness())
            {

                var list = business.GetHierarchieAnalyze(scenarioId,
                    (Entity.Enums.Organization.ScenarioStateEnum)scenarioType, DTO.Enums.ObjectTypeEnum.MainRegion);

                return Json(list.Take(10));

            }
        }

        /// <summary>
        /// Sub region page; same ViewBag handoff.
        /// </summary>
        public ActionResult PieChartSubRegionDistributions(ScenarioDTO scenario, int scenarioId, int scenarioType)
        {
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// Same as the position chart data, grouped by ObjectTypeEnum.SubRegion.
        /// </summary>
        public ActionResult _GetSubRegionChartFull(GridCommand command, int scenarioId, int scenarioType)
        {
            using (var business = new ScenarioAnalyzeBusiness())
            {

                var list = business.GetHierarchieAnalyze(scenarioId,
                    (Entity.Enums.Organization.ScenarioStateEnum)scenarioType, DTO.Enums.ObjectTypeEnum.SubRegion);

                return Json(list.Take(10));

            }
        }

        /// <summary>
        /// Section page; same ViewBag handoff.
        /// </summary>
        public ActionResult PieChartSectionDistributions(ScenarioDTO scenario, int scenarioId, int scenarioType)
        {
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// Same as the position chart data, grouped by ObjectTypeEnum.Section.
        /// </summary>
        public ActionResult _GetSectionChartFull(GridCommand command, int scenarioId, int scenarioType)
        {
            using (var business = new ScenarioAnalyzeBusiness())
            {

                var list = business.GetHierarchieAnalyze(scenarioId,
                    (Entity.Enums.Organization.ScenarioStateEnum)scenarioType, DTO.Enums.ObjectTypeEnum.Section);

                return Json(list.Take(10));

            }
        }

        /// <summary>
        /// Unit page; same ViewBag handoff.
        /// </summary>
        public ActionResult PieChartUnitDistributions(ScenarioDTO scenario, int scenarioId, int scenarioType)
        {
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// Same as the position chart data, grouped by ObjectTypeEnum.Unit.
        /// </summary>
        public ActionResult _GetUnitChartFull(GridCommand command, int scenarioId, int scenarioType)
        {
            using (var business = new ScenarioAnalyzeBusiness())
            {

                var list = business.GetHierarchieAnalyze(scenarioId,
                    (Entity.Enums.Organization.ScenarioStateEnum)scenarioType, DTO.Enums.ObjectTypeEnum.Unit);

                return Json(list.Take(10));

            }
        }


        /// <summary>
        /// Grade page; same ViewBag handoff.
        /// </summary>
        public ActionResult PieChartGradeDistributions(ScenarioDTO scenario, int scenarioId, int scenarioType)
        {
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// Same as the position chart data, grouped by ObjectTypeEnum.Grade.
        /// </summary>
        public ActionResult _GetGradeChartFull(GridCommand command, int scenarioId, int scenarioType)
        {

            using (var business = new ScenarioAnalyzeBusiness())
            {

                var list = business.GetHierarchieAnalyze(scenarioId,
                    (Entity.Enums.Organization.ScenarioStateEnum)scenarioType, DTO.Enums.ObjectTypeEnum.Grade);

                return Json(list.Take(10));

            }

        }

        /// <summary>
        /// Page for the employees returned by GetMostReportedEmployees; the grid on it loads its
        /// rows from _GetScenarioMostReportedEmployeeList.
        /// </summary>
        public ActionResult ListMostEmployees(int scenarioId, int scenarioType)
        {
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// With custom binding enabled, Telerik does not page, sort or filter the returned rows
        /// itself; whatever the action returns is shown as given.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetScenarioMostReportedEmployeeList(GridCommand command, int scenarioId, int scenarioType)
        {

            using (var business = new ScenarioAnalyzeBusiness())
            {
                // The whole list is fetched in one call; no paging or filter values from the grid
                // command are passed to the business layer.
                var list = business.GetMostReportedEmployees(scenarioId, (Entity.Enums.Organization.ScenarioStateEnum)scenarioType);

                // The full list goes into a single page, and Total is its count, so for 7
                // employees the grid reports 7 rows.
                PageOf<ScenarioMostReportedEmployeeDTO> listCount = new PageOf<ScenarioMostReportedEmployeeDTO>()
                {
                    Total = list.Count,
                    PageNumber = list.Count,
                    PageOfResults = list
                };

                // The grid name must match the grid on the ListMostEmployees view for the result
                // to bind to it.
                return GridViewModel(new NGridData<ScenarioItemDTO>("ListMostEmployees", listCount));
            }

        }

        public ActionResult ListItems(int scenarioId, int scenarioType)
        {
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// Returns one page of scenario items for the ListItems grid; filtering and paging are done
        /// by the business layer from the FilterDTO built below.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetScenarioItemList(GridCommand command, int scenarioId, int scenarioType)
        {

            using (var business = new ScenarioAnalyzeBusiness())
            {
                // The criteria are joined with &, so a row must belong to the scenario, have a
                // nonzero OrgMasterManagerId and match every column filter the user set in the
                // grid. Enum filters are transformed before they are converted. Page number and
                // size come from the grid command, and ordering is fixed at Level ascending.
                var filterDTO = new FilterDTO()
                {
                    Criteria =
                    new NCriteria("ScenarioId", NCrType.Equal, scenarioId) &
                    new NCriteria("OrgMasterManagerId", NCrType.NotEqual, 0) &
                    command.FilterDescriptors.TransformEnumFilterDescriptors<ScenarioItemDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = new System.Collections.Generic.List<NOrder>() { new NOrder("Level", NOrderDir.Asc) }
                };

                // scenarioType is passed as the raw int here, unlike the other data actions, which
                // cast it to ScenarioStateEnum.
                var pageOf = business.GetScenarioItems(filterDTO, scenarioType);

                return GridViewModel(new NGridData<ScenarioItemDTO>("ListItems", pageOf));
            }

        }

        public ActionResult ListEmptyItems(int scenarioId, int scenarioType)
        {
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// Same query as _GetScenarioItemList with one extra condition, so it returns only the
        /// items of that list that have no employee.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetScenarioEmptyItemList(GridCommand command, int scenarioId, int scenarioType)
        {

            using (var business = new ScenarioAnalyzeBusiness())
            {
                var filterDTO = new FilterDTO()
                {
                    Criteria =
                    new NCriteria("ScenarioId", NCrType.Equal, scenarioId) &
                    new NCriteria("OrgMasterManagerId", NCrType.NotEqual, 0) &
                    new NCriteria("EmployeeId", NCrType.IsNull, "") &
                    command.FilterDescriptors.TransformEnumFilterDescriptors<ScenarioItemDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = new System.Collections.Generic.List<NOrder>() { new NOrder("Level", NOrderDir.Asc) }
                };

                var pageOf = business.GetScenarioItems(filterDTO, scenarioType);

                return GridViewModel(new NGridData<ScenarioItemDTO>("ListEmptyItems", pageOf));
            }

        }


        public ActionResult ListOrganizationDistributions(int scenarioId, int scenarioType)
        {
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ScenarioType = scenarioType;
            return View();
        }

        /// <summary>
        /// Returns one page of the hierarchy summary for a single object type chosen by type; the
        /// grid name in the result depends on that type.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDistributionList(GridCommand command, int scenarioId, int scenarioType, int type)
        {

            using (var business = new ScenarioAnalyzeBusiness())
            {
                var pageOf = business.GetPageOfHierarchie(new ScenarioFilterDTO()
                {
                    ScenarioId = scenarioId,
                    State = (Entity.Enums.Organization.ScenarioStateEnum)scenarioType,
                    HierarchieType = (DTO.Enums.ObjectTypeEnum)(byte)type,
                    Page = command.Page,
                    PageSize = command.PageSize
                });
                // Every listed case returns the same page; only the grid name changes, and it has
                // to match the grid on the page that asked.
                switch ((DTO.Enums.ObjectTypeEnum)(byte)type)
                {
                    case DTO.Enums.ObjectTypeEnum.Position:
                        return GridViewModel(new NGridData<ScenarioOrgItemSummaryDTO>("PositionDistributionList", pageOf));
                    case DTO.Enums.ObjectTypeEnum.MainRegion:
                        return GridViewModel(new NGridData<ScenarioOrgItemSummaryDTO>("MainRegionDistributionList", pageOf));
                    case DTO.Enums.ObjectTypeEnum.SubRegion:
                        return GridViewModel(new NGridData<ScenarioOrgItemSummaryDTO>("SubRegionDistributionList", pageOf));
                    case DTO.Enums.ObjectTypeEnum.Section:
                        return GridViewModel(new NGridData<ScenarioOrgItemSummaryDTO>("SectionDistributionList", pageOf));
                    case DTO.Enums.ObjectTypeEnum.Department:
                        return GridViewModel(new NGridData<ScenarioOrgItemSummaryDTO>("DepartmentDistributionList", pageOf));
                    case DTO.Enums.ObjectTypeEnum.Unit:
                        return GridViewModel(new NGridData<ScenarioOrgItemSummaryDTO>("UnitDistributionList", pageOf));
                    case DTO.Enums.ObjectTypeEnum.Grade:
                        return GridViewModel(new NGridData<ScenarioOrgItemSummaryDTO>("GradeDistributionList", pageOf));
                    default:
                        // For any type not listed above, the fetched page is not used and an empty
                        // grid model is returned.
                        return GridViewModel(new NGridData<ScenarioOrgItemSummaryDTO>());
                }

            }

        }


        /// <summary>
        /// Builds the scenario's Excel export and sends it as a file download.
        /// </summary>
        public ActionResult GetScenarioAnalyzeExcelDocument(int scenarioId)
        {

            var idNameParametersDTO = new IdCodeNameParametersDTO()
            {
                Id = scenarioId
            };

            // The export kind is SCENARIO_EXCEL, and the only parameter it receives is the
            // scenario id carried in Id.
            using (var _business = new HRExportingBusiness(HRExportingTypeEnum.SCENARIO_EXCEL, idNameParametersDTO))
            {
                var file = _business.GetExportingFile();
                // Content, MIME type and download name all come from the exporting business
                // result, so this action does not set the file name.
                return File(file.FileContent, file.FileContentType, file.FileDownloadName);
            }
        }

        /// <summary>
        /// Main analysis page; the whole model comes from GetScenarioAnalyze for the given scenario
        /// id.
        /// </summary>
        public ActionResult ScenarioAnalyze(int id)
        {
            using (var business = new ScenarioAnalyzeBusiness())
            {
                var model = business.GetScenarioAnalyze(id);
                return View(model);
            }
        }


        /// <summary>
        /// Detail page for one scenario item, looked up by orgId together with the scenario id and
        /// the state cast from scenarioType.
        /// </summary>
        public ActionResult GetPositionDetail(int orgId, int scenarioId, int scenarioType)
        {

            using (var business = new ScenarioAnalyzeBusiness())
            {
                var model = business.GetScenarioItem(orgId, scenarioId, (Entity.Enums.Organization.ScenarioStateEnum)scenarioType);
                return View(model);
            }
        }

    }
}
