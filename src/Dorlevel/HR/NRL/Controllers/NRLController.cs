/*
 * Serves grids of the reports that ReportServiceManager returns for the current user's SsoUserId,
 * plus a partial view of one report's parameters, as an abstract base whose derived controllers
 * supply their name through GetControllerName. Both grid actions load the user's whole report
 * list, filter and sort it in memory through manualFilteringAndSortingOnReportList, then cut out
 * one page and wrap it in a PageOf for GridViewModel. The virtual name properties let a derived
 * controller point the same actions at other grids and views.
 */
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.NRLReport;
using Dorlevel.HR.Lib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.NRL.Controllers
{
    /// <summary>
    /// The basic MVC controller class for NRL.
    /// </summary>
     public abstract class NRLController : NHrController
    {
        #region Constructors

        /// <summary>
        /// Default ctor for NRLController.
        /// </summary>
        protected NRLController()
            : base()
        {
            
        }
        #endregion Constructor


        /// <summary>
        /// Abstract Method to get controller name implementation at derived class.
        /// </summary>
        /// <returns>Controller name for derived class. </returns>
        protected abstract string GetControllerName();

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Set after base initialization so that every view rendered by this controller can
            // read the derived controller's name.
            ViewBag.Controller = GetControllerName();
        }

        /// <summary>
        /// Grid name shared by List and _GetReportList, so the grid the view creates and the data
        /// returned for it carry the same name.
        /// </summary>
        protected virtual string GridName
        {
            get
            {
                return "NRLReportList";
            }
        }
        protected virtual string LookUpGridName
        {
            get
            {
                return "NRLReportLookUp";
            }
        }

        protected virtual string ReportListViewName
        {
            get
            {
                return "NRL/List";
            }
        }

        protected virtual string ReportParameterListViewName
        {
            get
            {
                return "NRL/_ListReportParameters";
            }
        }
        protected virtual string ReportLookupViewName
        {
            get
            {
                return "NRL/Lookup";
            }
        }
        /// <summary>
        /// Renders the lookup view with the lookup grid's name in ViewBag; rows come later from
        /// _GetReportLookUpList.
        /// </summary>
        public virtual ActionResult Lookup()
        {
            ViewBag.LookupGridName = LookUpGridName;
            return View(ReportLookupViewName);
        }
        public virtual ActionResult List()
        {
            ViewBag.GridName = GridName;
            return View(ReportListViewName);
        }


        /// <summary>
        /// Method for getting report list as a gridview.
        /// </summary>
        /// <returns>ActionResult which contains gridview in ModelData.</returns>
        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetReportList(GridCommand command)
        {

            // The full list is fetched on each request; paging happens in memory below.
            var list = ReportServiceManager.GetReportsByUser(LogonDetail.Current.SsoUserId);
            list = manualFilteringAndSortingOnReportList(command.FilterDescriptors, command.SortDescriptors, list);
            // Pages are 1-based: page 3 with size 10 skips 20 rows and takes at most 10.
            var fetchList = list.Skip((command.Page - 1) * command.PageSize).Take(command.PageSize).ToList();
            var total = fetchList.Count;

            PageOf<ReportInfoDTO> reportListPage = new PageOf<ReportInfoDTO>()
            {
                Total = total < command.PageSize ? ((command.Page - 1) * command.PageSize) + total : ((command.Page + 1) * (command.PageSize)) + 1,
                PageNumber = command.Page,
                PageOfResults = fetchList,
                PageSize = command.PageSize
            };

            return GridViewModel(new NGridData<ReportInfoDTO>(GridName, reportListPage));
        }

        /// <summary>
        /// Method for getting report lookup list as a gridview.
        /// </summary>
        /// <returns>ActionResult which contains gridview in ModelData.</returns>
        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetReportLookUpList(string keyword, GridCommand command)
        {

            var list = ReportServiceManager.GetReportsByUser(LogonDetail.Current.SsoUserId);
            // The keyword match is a case-insensitive substring test on Name, applied before the
            // grid's own filters.
            if (keyword.Assigned())
            {
                list = list.Where(i => i.Name.ToUpper().Contains(keyword.ToUpper())).ToList();
            }
            list = manualFilteringAndSortingOnReportList(command.FilterDescriptors, command.SortDescriptors, list);
            var fetchList = list.Skip((command.Page - 1) * command.PageSize).Take(command.PageSize).ToList();
            var total = fetchList.Count;

            PageOf<ReportInfoDTO> reportListPage = new PageOf<ReportInfoDTO>()
            {
                Total = total < command.PageSize ? ((command.Page - 1) * command.PageSize) + total : ((command.Page + 1) * (command.PageSize)) + 1,
                PageNumber = command.Page,
                PageOfResults = fetchList,
                PageSize = command.PageSize
            };

            // Uses the lookup grid name so the result binds to the lookup grid rather than the
            // list grid.
            return GridViewModel(new NGridData<ReportInfoDTO>(LookUpGridName, reportListPage));
        }

        public virtual ActionResult GetReportInfoDto(string text)
        {
            return NJson(GetPageOfReport(text));
        }
        /// <summary>
        /// Returns every matching report in a single PageOf; PageSize is set to 10 but no rows are
        /// cut, and Total equals the number of matches.
        /// </summary>
        public virtual PageOf<ReportInfoDTO> GetPageOfReport(string text)
        {
            var list = ReportServiceManager.GetReportsByUser(LogonDetail.Current.SsoUserId);
            var listFirstPage = list;
            if (text.Assigned())
            {
                // Case-insensitive substring match on Name, the same test the lookup action uses.
                listFirstPage = listFirstPage.Where(i => i.Name.ToUpper().Contains(text.ToUpper())).ToList();
            }
            PageOf<ReportInfoDTO> reportListPage = new PageOf<ReportInfoDTO>()
            {
                PageNumber = 1,
                PageSize = 10,
                PageOfResults = listFirstPage,
                Total = listFirstPage.Count
            };
            return reportListPage;
        }

        public virtual ActionResult ListReportParameters(int reportID)
        {
            ViewBag.ViewName = "_ListReportParameters";
            var originalData = ReportServiceManager.GetParametersByReportId(reportID);
            // Lets the view tell a report with no parameters apart from one whose parameters are
            // listed.
            ViewBag.IsEmpty = originalData.Count == 0;
            var data = new ReportParemetersViewModelDTO()
            {
                ReportID = reportID,
                RenderParameters = new ReportRenderParametersDTO()
                {
                    ReportID = reportID
                },
                ReportParameters = originalData
            };
            return PartialView(ReportParameterListViewName, data);
        }

        /// <summary>
        /// Applies the filters in order, each narrowing the current list, then applies sorting;
        /// nested calls pass null sort descriptors so that only the outermost call sorts.
        /// </summary>
        public virtual List<ReportInfoDTO> manualFilteringAndSortingOnReportList(IList<IFilterDescriptor> descriptors, IList<SortDescriptor> sortDescriptors, List<ReportInfoDTO> fullList)
        {
            List<ReportInfoDTO> retList = fullList;

            #region Filter Manual
            if (descriptors.Count > 0)
            {
                // Every descriptor must be a FilterDescriptorBase, or the cast throws.
                foreach (var des in descriptors.Cast<FilterDescriptorBase>())
                {
                    if (des is CompositeFilterDescriptor)
                    {
                        CompositeFilterDescriptor casted = (CompositeFilterDescriptor)des;

                        // For OR, each child filter runs alone against the same source list; an
                        // item is kept if any child matched it, and the final Where keeps source
                        // order without repeating an item matched by several children.
                        if (casted.LogicalOperator == FilterCompositionLogicalOperator.Or)
                        {
                            List<ReportInfoDTO> source = retList;
                            // Matching relies on ReportInfoDTO equality through List.Contains.
                            List<ReportInfoDTO> matched = casted.FilterDescriptors.SelectMany(d => manualFilteringAndSortingOnReportList(new List<IFilterDescriptor> { d }, null, source)).ToList();
                            retList = source.Where(i => matched.Contains(i)).ToList();
                        }
                        else
                        {
                            // AND children are applied one after another on the current list
                            // through a recursive call.
                            retList = manualFilteringAndSortingOnReportList(casted.FilterDescriptors, null, retList);
                        }
                    }
                    else
                    {
                        var casted = (FilterDescriptor)des;
                        // The grid's operator is reinterpreted by its integer value as NCrType, so
                        // each case below depends on the two enums sharing the same numbers.
                        var filterOperatorOriginal = (NCrType)(int)casted.Operator;
                        var filterOperator = filterOperatorOriginal;
                        // The value must be a string, or the cast throws; a null value makes
                        // ToUpper throw.
                        string val = (string)casted.Value;
                        val = val.ToUpper();
                        // Any member other than ReportDescription compares against Name.
                        Func<ReportInfoDTO, string> field = i => casted.Member == "ReportDescription" ? i.ReportDescription : i.Name;

                        switch (filterOperator)
                        {
                            // These two operators leave the list unchanged.
                            case NCrType.Contains:
                                break;
                            case NCrType.DoesNotContain:
                                break;
                            case NCrType.Likely:
                                // Null fields become empty strings, and both sides are
                                // upper-cased, so the comparisons below are case-insensitive.
                                retList = retList.Where(i => (field(i) ?? "").ToUpper().Contains(val)).ToList();
                                break;
                            case NCrType.LikelyEnd:
                                retList = retList.Where(i => (field(i) ?? "").ToUpper().EndsWith(val)).ToList();
                                break;
                            case NCrType.Eq:
                                retList = retList.Where(i => (field(i) ?? "").ToUpper().Equals(val)).ToList();
                                break;
                            case NCrType.NotEq:
                                // Removes from the current list the items of the full input list
                                // whose field equals the value; Except also drops repeated items.
                                retList = retList.Except(fullList.Where(i => (field(i) ?? "").ToUpper().Equals(val))).ToList();
                                break;
                            case NCrType.NotNull:
                                // Null tests use the raw field, so an empty string counts as not
                                // null.
                                retList = retList.Where(i => field(i) != null).ToList();
                                break;
                            case NCrType.Null:
                                retList = retList.Where(i => field(i) == null).ToList();
                                break;
                            case NCrType.LikelyStart:
                                retList = retList.Where(i => (field(i) ?? "").ToUpper().StartsWith(val)).ToList();
                                break;
                            // Any other operator leaves the list unchanged.
                            default:
                                break;
                        }
                    }
                }
            }
            #endregion

            #region Order by Manual
            if (sortDescriptors != null && sortDescriptors.Count > 0)
            {
                // Each descriptor re-sorts the whole list with a stable sort, so the last
                // descriptor becomes the primary key and earlier ones only break ties; members
                // other than Name and ReportDescription are ignored.
                foreach (var des in sortDescriptors)
                {
                    if (des.Member == "Name")
                    {
                        if (des.SortDirection == ListSortDirection.Ascending)
                        {
                            retList = retList.OrderBy(i => i.Name).ToList();
                        }
                        else
                        {
                            retList = retList.OrderByDescending(i => i.Name).ToList();
                        }
                    }
                    else if (des.Member == "ReportDescription")
                    {
                        if (des.SortDirection == ListSortDirection.Ascending)
                        {
                            retList = retList.OrderBy(i => i.ReportDescription).ToList();
                        }
                        else
                        {
                            retList = retList.OrderByDescending(i => i.ReportDescription).ToList();
                        }
                    }
                }
            }
            #endregion

            // Returns the input list object itself when there are no filters and no sort
            // descriptors.
            return retList;
        }
    }
}
