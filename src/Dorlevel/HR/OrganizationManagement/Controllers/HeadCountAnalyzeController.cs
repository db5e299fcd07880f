/*
 * Serves a head-count analysis screen that compares a head-count period with a scenario and shows
 * the positions and organisation items each side has or lacks. The Analyze actions pick a period
 * and a scenario and redirect to List, which puts the summary data in ViewBag. Each partial-view
 * action puts the period id and scenario id in ViewBag and returns its partial; the matching
 * underscore action loads rows from HeadCountAnalyzeBusiness. The grid actions filter and sort
 * those rows in memory and then cut out one page. The chart actions return the first ten rows as
 * JSON, and the Excel action streams an exported file.
 */
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.AccessRight;
using Dorlevel.HR.Business.HeadCountPlanning;
using Dorlevel.HR.Business.HRExporting;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.HRExporting;
using Dorlevel.HR.DTO.HeadCountPlanning;
using Dorlevel.HR.DTO.HRExporting;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.HR.Lib.Utility;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    /// <summary>
    /// Every business object below is opened in a using block, so it is disposed before the action
    /// returns.
    /// </summary>
    public class HeadCountAnalyzeController : NHrController
    {
        #region page title

        /// <summary>
        /// Translates the title on each read, so it follows the current request's language
        /// resource.
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.OrganizationPositionCountAnalyze);
            }
        }
        #endregion

        #region Analyze Headcount Ve mevcut kadro ayrimi

        /// <summary>
        /// Needs read access to the Organization view operation; the POST overload below carries
        /// the same attribute.
        /// </summary>
        [NActionAuthorize((short)HrOperations.Organization, (byte)OrganizationOperationsBase.View, Framework.Core.Security.Authorization.OperationType.Read)]
        public ActionResult Analyze(int id)
        {
            // Only Scenario is filled here; the period choice reaches the view through ViewBag,
            // not through the DTO.
            var dto = new Dorlevel.HR.DTO.HeadCountPlanning.HeadCountAnalyzeViewDTO();

            using (var bus = new ScenarioBusiness())
            {
                // Pre-selects the active scenario, so a first visit already has one chosen.
                dto.Scenario = bus.GetActiveScenario();
            }

            using (var bus = new HeadCountPeriodBusiness())
            {
                // The route id is passed to GetHeadCountsWithPeriods, and each returned item
                // becomes an option through its Value and Text properties.
                ViewBag.HeadCountWithPeriods = new SelectList(bus.GetHeadCountsWithPeriods(id), "Value", "Text");
            }

            return View(dto);
        }

        [HttpPost]
        [NActionAuthorize((short)HrOperations.Organization, (byte)OrganizationOperationsBase.View, Framework.Core.Security.Authorization.OperationType.Read)]
        public ActionResult Analyze(HeadCountAnalyzeViewDTO dto, FormCollection collection)
        {
            // If validation fails, the same DTO is rendered again with no redirect.
            if (ModelState.IsValid)
            {
                int scenarioId = 0;
                // The selected period arrives as the dropdown's Value and is converted to an int;
                // Convert.ToInt32 gives 0 for null and throws on text that is not a number.
                int headCountPeriodId = Convert.ToInt32(dto.SelectedHeadCountPeriodId);

                using (var bus = new ScenarioBusiness())
                {
                    // The posted form carries the scenario by Code, so the Id is looked up again
                    // here before redirecting.
                    scenarioId = bus.GetScenarioByCode(dto.Scenario.Code).Id;
                }

                // Both ids travel as query-string values to List, which gets every later partial
                // and grid request started with them.
                return Redirect(Url.Action("List", "../OrganizationManagement/HeadCountAnalyze", new { headCountPeriodId = headCountPeriodId, scenarioId = scenarioId }));
            }

            return View(dto);
        }
        #endregion

        /// <summary>
        /// Loads three views of the comparison into ViewBag: the period summary, the head-count
        /// definition details and the scenario analysis.
        /// </summary>
        public ActionResult List(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;

            // get headcount details
            HeadCountSummaryDTO summaryDTO = null;
            using (var bus = new HeadCountPeriodBusiness())
            {
                // This call must come first, because its result's Id selects the definition
                // details fetched next.
                summaryDTO = bus.GetHeadCountSummary(headCountPeriodId);
                ViewBag.HeadCountSummary = summaryDTO;
            }

            // headcount in document
            HeadCountDefinitionViewModelDTO difference = null;
            using (var bus = new HeadCountPositionBusiness())
            {
                // Uses the summary's own Id rather than headCountPeriodId, so it depends on the
                // summary returned above.
                difference = bus.GetHeadCountDefinitionDetails(summaryDTO.Id);
                ViewBag._ = difference;
            }

            // ilk bastaki durum
            using (var bus = new ScenarioAnalyzeBusiness())
            {
                // Looked up by scenarioId alone, independent of the period.
                var summaryDtoScenarioDetails = bus.GetScenarioAnalyze(scenarioId);
                ViewBag.ScenarioAnalyze = summaryDtoScenarioDetails;
            }

            return View();
        }

        /// <summary>
        /// Puts the ids in ViewBag for the partial and loads no data; the rows come from
        /// _GetJustInScenarioPositionsList.
        /// </summary>
        public ActionResult JustInScenarioPositions(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;

            return PartialView("_JustInScenarioPositions");
        }

        /// <summary>
        /// Like JustInScenarioPositions, but for positions found only on the head-count side; rows
        /// come from _GetJustInHeadCountPositionsList.
        /// </summary>
        public ActionResult JustInHeadCountPositions(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;

            return PartialView("_JustInHeadCountPositions");
        }

        #region JustInScenarioPositions Grid Operasyonları

        /// <summary>
        /// Custom binding hands the Telerik GridCommand (page, page size, filters, sorts) to this
        /// action, which applies it itself rather than letting the grid do so.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetJustInScenarioPositionsList(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                // Positions with no head-count entry for this period and scenario, as computed by
                // the business layer.
                var posListWithoutHeadCount = bus.GetPositionsWithoutHeadCount(headCountPeriodId, scenarioId);
                // Order matters: filters and sorts run on the full list first, then one page is
                // cut, so Total counts every filtered row and not just the page.
                var gridOrgItemList = getJustInsPageOf(command, manualFilteringAndSortingOnOrgItemPositionList(command.FilterDescriptors, command.SortDescriptors, posListWithoutHeadCount));
                // The name passed to NGridData identifies which grid the data is for.
                return GridViewModel(new NGridData<ScenarioOrgItemSummaryDTO>("JustInScenarioPositionList", gridOrgItemList));
            }
        }

        #endregion

        #region _GetJustInHeadCountPositionsList Grid Operasyonları

        /// <summary>
        /// Same pipeline as _GetJustInScenarioPositionsList, but the source is positions that have
        /// no scenario entry.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetJustInHeadCountPositionsList(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var posListWithoutScenario = bus.GetPositionsWithoutScenario(headCountPeriodId, scenarioId);
                var gridOrgItemList = getJustInsPageOf(command, manualFilteringAndSortingOnOrgItemPositionList(command.FilterDescriptors, command.SortDescriptors, posListWithoutScenario));
                return GridViewModel(new NGridData<ScenarioOrgItemSummaryDTO>("JustInHeadCountPositionList", gridOrgItemList));
            }
        }
        #endregion

        /// <summary>
        /// Builds one grid page from an already filtered and sorted list. With Page 3 and PageSize
        /// 20 it skips 40 rows and keeps rows 41 to 60, while Total is the count of the whole list,
        /// e.g. 57, so the grid can draw its pager. A page past the end yields an empty page with
        /// the same Total.
        /// </summary>
        private PageOf<HeadCountAnalyzeGridViewDTO> getMutualPositionsPageOf(GridCommand command, IEnumerable<HeadCountAnalyzeGridViewDTO> listMerge)
        {
            // Page is 1-based; Page 1 skips nothing.
            var gridList = listMerge.Skip((command.Page - 1) * command.PageSize).Take(command.PageSize).ToList();
            var total = gridList.Count;
            var list = new PageOf<HeadCountAnalyzeGridViewDTO>
            {
                Total = listMerge.Count(),
                PageNumber = command.Page,
                PageOfResults = gridList,
                PageSize = command.PageSize
            };

            return list;
        }

        /// <summary>
        /// Applies grid filters and sorts in memory to rows compared by Name. Simple descriptors
        /// within one call narrow the list one after another, so several together act as AND. The
        /// method calls itself for composite descriptors, passing null sorts so that sorting
        /// happens only once, at the outer level.
        /// </summary>
        private List<HeadCountAnalyzeGridViewDTO> manualFilteringAndSortingOnHeadCountPositionList(IList<IFilterDescriptor> descriptors, IList<SortDescriptor> sortDescriptors, List<HeadCountAnalyzeGridViewDTO> fullList)
        {
            var list = fullList;
            // An empty descriptor list skips filtering and goes straight to sorting.
            if (descriptors.Count > 0)
            {
                // Every descriptor is cast to FilterDescriptorBase, and each one is either a
                // composite or a simple FilterDescriptor.
                foreach (var filterDescriptorBase in descriptors.Cast<FilterDescriptorBase>())
                {
                    if (filterDescriptorBase is CompositeFilterDescriptor)
                    {
                        var compositeFilterDescriptor = (CompositeFilterDescriptor)filterDescriptorBase;
                        // For OR, each child filter runs by itself on the same source and the hits
                        // are pooled. Example: source [A, B, C], child 1 keeps A and C, child 2
                        // keeps C; matched is [A, C, C], and walking the source gives [A, C], each
                        // row once and in source order.
                        if (compositeFilterDescriptor.LogicalOperator == FilterCompositionLogicalOperator.Or)
                        {
                            List<HeadCountAnalyzeGridViewDTO> source = list;
                            List<HeadCountAnalyzeGridViewDTO> matched = compositeFilterDescriptor.FilterDescriptors.SelectMany(d => manualFilteringAndSortingOnHeadCountPositionList(new List<IFilterDescriptor> { d }, null, source)).ToList();
                            // Contains uses the DTO's Equals; the rows in matched come out of
                            // source itself, so each one finds its source row.
                            list = source.Where(i => matched.Contains(i)).ToList();
                        }
                        else
                        {
                            // An AND composite simply filters the current list by all its children
                            // in turn through the recursive call.
                            list = manualFilteringAndSortingOnHeadCountPositionList(compositeFilterDescriptor.FilterDescriptors, null, list);
                        }
                    }
                    else
                    {
                        var filterDescriptor = (FilterDescriptor)filterDescriptorBase;
                        // The grid operator is cast straight to NCrType, so the two enums must
                        // share numeric values for the cases below to match.
                        var crType = (NCrType)filterDescriptor.Operator;
                        var value = (string)filterDescriptor.Value;
                        // The filter value is uppercased and passed through Utility.TextToDB
                        // before any comparison, and each row's Name is uppercased at compare
                        // time, so matching ignores case. The value is read and uppercased before
                        // the operator is checked, so every simple descriptor needs a non-null
                        // string value.
                        value = Utility.TextToDB(value.ToUpper());
                        // Any operator not listed leaves the list as it is. The text cases call
                        // Name.ToUpper(), so they need non-null Names; only IsNull and IsNotNull
                        // test Name for null.
                        switch (crType)
                        {
                            case NCrType.Contains:
                                list = list.Where(i => i.Name.ToUpper().Contains(value)).ToList();
                                break;
                            case NCrType.EndsWith:
                                list = list.Where(i => i.Name.ToUpper().EndsWith(value)).ToList();
                                break;
                            case NCrType.IsEqualTo:
                                list = list.Where(i => i.Name.ToUpper().Equals(value)).ToList();
                                break;
                            // Compares the same way as IsEqualTo.
                            case NCrType.StringAllAsEquals:
                                list = list.Where(i => i.Name.ToUpper().Equals(value)).ToList();
                                break;
                            case NCrType.StringAllAsNotEquals:
                                // Removes rows whose Name equals the value, matched against the
                                // original fullList; Except also reduces the result to distinct
                                // rows.
                                list = list.Except(fullList.Where(i => i.Name.ToUpper().Equals(value))).ToList();
                                break;
                            case NCrType.IsNotNull:
                                list = list.Where(i => i.Name != null).ToList();
                                break;
                            case NCrType.IsNull:
                                list = list.Where(i => i.Name == null).ToList();
                                break;
                            case NCrType.StartsWith:
                                list = list.Where(i => i.Name.ToUpper().StartsWith(value)).ToList();
                                break;
                        }
                    }
                }
            }
            // Every descriptor re-sorts the whole list by Name, whatever member it names, so with
            // several descriptors the last one's direction sets the final order.
            if (sortDescriptors != null && sortDescriptors.Count > 0)
            {
                foreach (var sort in sortDescriptors)
                {
                    if (sort.SortDirection == ListSortDirection.Ascending)
                    {
                        list = list.OrderBy(i => i.Name).ToList();
                    }
                    else
                    {
                        list = list.OrderByDescending(i => i.Name).ToList();
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Same paging as getMutualPositionsPageOf, for ScenarioOrgItemSummaryDTO rows: skip (Page
        /// - 1) * PageSize rows, keep PageSize, and give Total as the full count.
        /// </summary>
        private PageOf<ScenarioOrgItemSummaryDTO> getJustInsPageOf(GridCommand command, IEnumerable<ScenarioOrgItemSummaryDTO> list)
        {
            var gridList = list.Skip((command.Page - 1) * command.PageSize).Take(command.PageSize).ToList();
            var total = gridList.Count;
            var result = new PageOf<ScenarioOrgItemSummaryDTO>
            {
                Total = list.Count(),
                PageNumber = command.Page,
                PageOfResults = gridList,
                PageSize = command.PageSize
            };

            return result;
        }

        /// <summary>
        /// Same filtering and sorting rules as manualFilteringAndSortingOnHeadCountPositionList,
        /// for the just-in lists: AND across descriptors, an OR composite pools its children's hits
        /// and keeps source order, all comparisons are on the uppercased Name, and sorting happens
        /// once at the outer level.
        /// </summary>
        private List<ScenarioOrgItemSummaryDTO> manualFilteringAndSortingOnOrgItemPositionList(IList<IFilterDescriptor> descriptors, IList<SortDescriptor> sortDescriptors, List<ScenarioOrgItemSummaryDTO> fullList)
        {
            var list = fullList;

            // An empty descriptor list skips filtering and goes straight to sorting.
            if (descriptors.Count > 0)
            {
                foreach (var filterDescriptorBase in descriptors.Cast<FilterDescriptorBase>())
                {
                    if (filterDescriptorBase is CompositeFilterDescriptor)
                    {
                        var compositeFilterDescriptor = (CompositeFilterDescriptor)filterDescriptorBase;
                        // OR composite: each child runs alone on the same source, then the source
                        // is walked so that each matching row appears once, in source order.
                        if (compositeFilterDescriptor.LogicalOperator == FilterCompositionLogicalOperator.Or)
                        {
                            List<ScenarioOrgItemSummaryDTO> source = list;
                            List<ScenarioOrgItemSummaryDTO> matched = compositeFilterDescriptor.FilterDescriptors.SelectMany(d => manualFilteringAndSortingOnOrgItemPositionList(new List<IFilterDescriptor> { d }, null, source)).ToList();
                            list = source.Where(i => matched.Contains(i)).ToList();
                        }
                        else
                        {
                            list = manualFilteringAndSortingOnOrgItemPositionList(compositeFilterDescriptor.FilterDescriptors, null, list);
                        }
                    }
                    else
                    {
                        var filterDescriptor = (FilterDescriptor)filterDescriptorBase;
                        var crType = (NCrType)filterDescriptor.Operator;
                        var value = (string)filterDescriptor.Value;
                        // Same normalisation as the head-count list: the uppercased value goes
                        // through Utility.TextToDB before comparison.
                        value = Utility.TextToDB(value.ToUpper());
                        switch (crType)
                        {
                            case NCrType.Contains:
                                list = list.Where(i => i.Name.ToUpper().Contains(value)).ToList();
                                break;
                            case NCrType.EndsWith:
                                list = list.Where(i => i.Name.ToUpper().EndsWith(value)).ToList();
                                break;
                            case NCrType.IsEqualTo:
                                list = list.Where(i => i.Name.ToUpper().Equals(value)).ToList();
                                break;
                            case NCrType.StringAllAsEquals:
                                list = list.Where(i => i.Name.ToUpper().Equals(value)).ToList();
                                break;
                            case NCrType.StringAllAsNotEquals:
                                // Excludes matches found in the untouched fullList; Except also
                                // returns only distinct rows.
                                list = list.Except(fullList.Where(i => i.Name.ToUpper().Equals(value))).ToList();
                                break;
                            case NCrType.IsNotNull:
                                list = list.Where(i => i.Name != null).ToList();
                                break;
                            case NCrType.IsNull:
                                list = list.Where(i => i.Name == null).ToList();
                                break;
                            case NCrType.StartsWith:
                                list = list.Where(i => i.Name.ToUpper().StartsWith(value)).ToList();
                                break;
                        }
                    }
                }
            }
            // Each pass fully re-sorts by Name, so the last descriptor decides the order.
            if (sortDescriptors != null && sortDescriptors.Count > 0)
            {
                foreach (var sort in sortDescriptors)
                {
                    if (sort.SortDirection == ListSortDirection.Ascending)
                    {
                        list = list.OrderBy(i => i.Name).ToList();
                    }
                    else
                    {
                        list = list.OrderByDescending(i => i.Name).ToList();
                    }
                }
            }
            return list;
        }

        #region Örtüşen : Fazla Pozisyonlar

        /// <summary>
        /// Partial for rows present on both the head-count side and the scenario side; the grid
        /// data comes from _GetMutualPositionList.
        /// </summary>
        public ActionResult MutualPositions(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;

            return PartialView("_MutualPositions");
        }

        /// <summary>
        /// The mutual grids all share one pipeline: the business list, then in-memory filter and
        /// sort on Name, then one page wrapped as NGridData under the grid's name.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMutualPositionList(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                // Position-level rows for the period and scenario; _BarChartPositions takes its
                // first ten rows from the same call.
                var mergedHeadcctList = bus.GetPositions(headCountPeriodId, scenarioId);
                var gridOrgItemList = getMutualPositionsPageOf(command, manualFilteringAndSortingOnHeadCountPositionList(command.FilterDescriptors, command.SortDescriptors, mergedHeadcctList));
                return GridViewModel(new NGridData<HeadCountAnalyzeGridViewDTO>("MutualPositionList", gridOrgItemList));
            }
        }

        #endregion

        #region Örtüşen, Ana birimler

        /// <summary>
        /// Loads no data; its grid reads from _GetMutualMainRegionList.
        /// </summary>
        public ActionResult MutualMainRegions(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;

            return PartialView("_MutualMainRegions");
        }

        /// <summary>
        /// Main-region rows, filtered, sorted and paged like the mutual position grid.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMutualMainRegionList(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var mergedHeadcctList = bus.GetMainRegions(headCountPeriodId, scenarioId);
                var gridOrgItemList = getMutualPositionsPageOf(command, manualFilteringAndSortingOnHeadCountPositionList(command.FilterDescriptors, command.SortDescriptors, mergedHeadcctList));
                return GridViewModel(new NGridData<HeadCountAnalyzeGridViewDTO>("MutualMainRegionList", gridOrgItemList));
            }
        }
        #endregion

        #region Örtüşen, Alt birimler

        /// <summary>
        /// Loads no data; its grid reads from _GetMutualSubRegionList.
        /// </summary>
        public ActionResult MutualSubRegions(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;

            return PartialView("_MutualSubRegions");
        }

        /// <summary>
        /// Sub-region rows, same pipeline as the other mutual grids.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMutualSubRegionList(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var mergedHeadcctList = bus.GetSubRegions(headCountPeriodId, scenarioId);
                var gridOrgItemList = getMutualPositionsPageOf(command, manualFilteringAndSortingOnHeadCountPositionList(command.FilterDescriptors, command.SortDescriptors, mergedHeadcctList));
                return GridViewModel(new NGridData<HeadCountAnalyzeGridViewDTO>("MutualSubRegionList", gridOrgItemList));
            }
        }
        #endregion

        #region Örtüşen, Bölümler

        /// <summary>
        /// Loads no data; its grid reads from _GetMutualSectionList.
        /// </summary>
        public ActionResult MutualSections(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;

            return PartialView("_MutualSections");
        }

        /// <summary>
        /// Section rows, same pipeline as the other mutual grids.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMutualSectionList(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var mergedHeadcctList = bus.GetSections(headCountPeriodId, scenarioId);
                var gridOrgItemList = getMutualPositionsPageOf(command, manualFilteringAndSortingOnHeadCountPositionList(command.FilterDescriptors, command.SortDescriptors, mergedHeadcctList));
                return GridViewModel(new NGridData<HeadCountAnalyzeGridViewDTO>("MutualSectionList", gridOrgItemList));
            }
        }
        #endregion

        #region Örtüşen, Departmanlar

        /// <summary>
        /// Loads no data; its grid reads from _GetMutualDepartmentList.
        /// </summary>
        public ActionResult MutualDepartments(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;

            return PartialView("_MutualDepartments");
        }

        /// <summary>
        /// Department rows, same pipeline as the other mutual grids.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMutualDepartmentList(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var mergedHeadcctList = bus.GetDepartments(headCountPeriodId, scenarioId);
                var gridOrgItemList = getMutualPositionsPageOf(command, manualFilteringAndSortingOnHeadCountPositionList(command.FilterDescriptors, command.SortDescriptors, mergedHeadcctList));
                return GridViewModel(new NGridData<HeadCountAnalyzeGridViewDTO>("MutualDepartmentList", gridOrgItemList));
            }
        }
        #endregion

        #region Örtüşen, Birimler

        /// <summary>
        /// Loads no data; its grid reads from _GetMutualUnitList.
        /// </summary>
        public ActionResult MutualUnits(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;

            return PartialView("_MutualUnits");
        }

        /// <summary>
        /// Unit rows, same pipeline as the other mutual grids.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMutualUnitList(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var mergedHeadcctList = bus.GetUnits(headCountPeriodId, scenarioId);
                var gridOrgItemList = getMutualPositionsPageOf(command, manualFilteringAndSortingOnHeadCountPositionList(command.FilterDescriptors, command.SortDescriptors, mergedHeadcctList));
                return GridViewModel(new NGridData<HeadCountAnalyzeGridViewDTO>("MutualUnitList", gridOrgItemList));
            }
        }
        #endregion

        #region Örtüşen, Gruplar

        /// <summary>
        /// Loads no data; its grid reads from _GetMutualGradeList.
        /// </summary>
        public ActionResult MutualGrades(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;

            return PartialView("_MutualGrades");
        }

        /// <summary>
        /// Grade rows, same pipeline as the other mutual grids.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMutualGradeList(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var mergedHeadcctList = bus.GetGrades(headCountPeriodId, scenarioId);
                var gridOrgItemList = getMutualPositionsPageOf(command, manualFilteringAndSortingOnHeadCountPositionList(command.FilterDescriptors, command.SortDescriptors, mergedHeadcctList));
                return GridViewModel(new NGridData<HeadCountAnalyzeGridViewDTO>("MutualGradeList", gridOrgItemList));
            }
        }
        #endregion

        #region Grafikler

        #region Grafikler : Ana birimlerde dağılım

        /// <summary>
        /// The chart partials below only carry the two ids in ViewBag; each chart's data comes from
        /// the underscore action of the same name.
        /// </summary>
        public ActionResult BarChartMainRegions(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;
            return PartialView("_BarChartMainRegions");
        }

        /// <summary>
        /// The command parameter is accepted but never read: no filters, sorting or paging apply,
        /// and the chart gets the first ten rows in the order the business layer returns them. Json
        /// is called without AllowGet, so ASP.NET MVC serves this only to non-GET requests.
        /// </summary>
        public JsonResult _BarChartMainRegions(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                // Take(10) is deferred and runs when the JSON result is serialized, which is after
                // the using block has disposed the business object.
                var data = bus.GetMainRegions(headCountPeriodId, scenarioId).Take(10);
                return Json(data);
            }
        }

        #endregion

        #region Grafikler : Alt Birimlerde Dağılım

        public ActionResult BarChartSubRegions(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;
            return PartialView("_BarChartSubRegions");
        }

        /// <summary>
        /// First ten sub-region rows, unfiltered, as JSON.
        /// </summary>
        public JsonResult _BarChartSubRegions(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var data = bus.GetSubRegions(headCountPeriodId, scenarioId).Take(10);
                return Json(data);
            }
        }

        #endregion

        #region Grafikler : Bölümlerde dağılım

        public ActionResult BarChartSections(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;
            return PartialView("_BarChartSections");
        }

        /// <summary>
        /// First ten section rows, unfiltered, as JSON.
        /// </summary>
        public JsonResult _BarChartSections(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var data = bus.GetSections(headCountPeriodId, scenarioId).Take(10);
                return Json(data);
            }
        }

        #endregion

        #region Grafikler : Departmanlarda dağılım

        public ActionResult BarChartDepartments(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;
            return PartialView("_BarChartDepartments");
        }

        /// <summary>
        /// First ten department rows, unfiltered, as JSON.
        /// </summary>
        public JsonResult _BarChartDepartments(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var data = bus.GetDepartments(headCountPeriodId, scenarioId).Take(10);
                return Json(data);
            }
        }

        #endregion

        #region Grafikler : Birimlerde dağılım

        public ActionResult BarChartUnits(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;
            return PartialView("_BarChartUnits");
        }

        /// <summary>
        /// First ten unit rows, unfiltered, as JSON.
        /// </summary>
        public JsonResult _BarChartUnits(GridCommand command, int headCountId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var data = bus.GetUnits(headCountId, scenarioId).Take(10);
                return Json(data);
            }
        }

        #endregion

        #region Grafikler : Pozisyonlarda dağılım

        public ActionResult BarChartPositions(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;
            return PartialView("_BarChartPositions");
        }

        /// <summary>
        /// First ten position rows, unfiltered, as JSON; same source as the mutual position grid.
        /// </summary>
        public JsonResult _BarChartPositions(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var data = bus.GetPositions(headCountPeriodId, scenarioId).Take(10);
                return Json(data);
            }
        }

        #endregion

        #region Grafikler : Gruplarda dağılım

        public ActionResult BarChartGrades(int headCountPeriodId, int scenarioId)
        {
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            ViewBag.ScenarioID = scenarioId;
            return PartialView("_BarChartGrades");
        }

        /// <summary>
        /// First ten grade rows, unfiltered, as JSON.
        /// </summary>
        public JsonResult _BarChartGrades(GridCommand command, int headCountPeriodId, int scenarioId)
        {
            using (var bus = new HeadCountAnalyzeBusiness())
            {
                var data = bus.GetGrades(headCountPeriodId, scenarioId).Take(10);
                return Json(data);
            }
        }

        #endregion

        #endregion

        #region Excel : Analiz

        /// <summary>
        /// Builds export parameters from the ids and the requested object type, then returns the
        /// generated Excel file as a download.
        /// </summary>
        public ActionResult GetAllOrgItemsAsExcelFile(int headCountPeriodId, int scenarioId, ObjectTypeEnum type)
        {
            HeadCountAnalyzeParametersDTO pm;
            // Each case sets a translated sheet title and the object type to export. A type with
            // no case, such as Department or Unit, falls to the default and is exported as
            // Position with the Position title.
            switch (type)
            {
                case ObjectTypeEnum.VacantPosition:
                    pm = new HeadCountAnalyzeParametersDTO { HeadCountPeriodId = headCountPeriodId, ScenarioId = scenarioId, Name = NLanguageResource.Translate(LangEmployee.VacantPositions), ObjectType = ObjectTypeEnum.VacantPosition };
                    break;
                case ObjectTypeEnum.RegionalManager:
                    pm = new HeadCountAnalyzeParametersDTO { HeadCountPeriodId = headCountPeriodId, ScenarioId = scenarioId, Name = NLanguageResource.Translate(LangEmployee.MergingRegionalman), ObjectType = ObjectTypeEnum.RegionalManager };
                    break;
                case ObjectTypeEnum.MainRegion:
                    pm = new HeadCountAnalyzeParametersDTO { HeadCountPeriodId = headCountPeriodId, ScenarioId = scenarioId, Name = NLanguageResource.Translate(LangEmployee.MergingMainRegions), ObjectType = ObjectTypeEnum.MainRegion };
                    break;
                case ObjectTypeEnum.SubRegion:
                    pm = new HeadCountAnalyzeParametersDTO { HeadCountPeriodId = headCountPeriodId, ScenarioId = scenarioId, Name = NLanguageResource.Translate(LangEmployee.MergingSubRegions), ObjectType = ObjectTypeEnum.SubRegion };
                    break;
                case ObjectTypeEnum.Section:
                    pm = new HeadCountAnalyzeParametersDTO { HeadCountPeriodId = headCountPeriodId, ScenarioId = scenarioId, Name = NLanguageResource.Translate(LangEmployee.MergingSections), ObjectType = ObjectTypeEnum.Section };
                    break;
                case ObjectTypeEnum.Position:
                    // The Position case and the default build identical parameters.
                    pm = new HeadCountAnalyzeParametersDTO { HeadCountPeriodId = headCountPeriodId, ScenarioId = scenarioId, Name = NLanguageResource.Translate(LangEmployee.Position), ObjectType = ObjectTypeEnum.Position };
                    break;
                case ObjectTypeEnum.Grade:
                    pm = new HeadCountAnalyzeParametersDTO { HeadCountPeriodId = headCountPeriodId, ScenarioId = scenarioId, Name = NLanguageResource.Translate(LangEmployee.MergingGrades), ObjectType = ObjectTypeEnum.Grade };
                    break;
                default:
                    pm = new HeadCountAnalyzeParametersDTO { HeadCountPeriodId = headCountPeriodId, ScenarioId = scenarioId, Name = NLanguageResource.Translate(LangEmployee.Position), ObjectType = ObjectTypeEnum.Position };
                    break;
            }
            // The export kind is fixed to the head-count analysis org-item list; only pm varies
            // between calls.
            using (var bus = new HRExportingBusiness(HRExportingTypeEnum.HEADCOUNT_ANALYZE_ORGITEM_LIST_EXCEL, pm))
            {
                var file = bus.GetExportingFile();
                // Content, MIME type and download name all come from the exporting business
                // object, so the file name is decided there and not here.
                return File(file.FileContent, file.FileContentType, file.FileDownloadName);
            }
        }
        #endregion
    }
}
