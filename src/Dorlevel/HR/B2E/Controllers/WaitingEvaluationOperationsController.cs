/*
 * Serves the pending-evaluation screens. Users pick an active interim period, then see three
 * Telerik grids of performance-employee rows for it (their own record, their subordinates and
 * others they evaluate), plus a grid of evaluators per row. Each grid action adds fixed filters to
 * the client's GridCommand and sorts by InterimPeriodEmployeeId descending when the client sent no
 * sort. It then fetches one page through CommonDAO and queries again for each row to attach the
 * logged-in user's confirmation and whether an Evaluation process is open today. The view actions
 * only load dropdown data or place ids in ViewBag.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Logic;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Localization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Models;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Web.Mvc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.B2E.Controllers
{
    /// <summary>
    /// Rows are enriched with the logged-in user read as an HRUserPEntity, so the grid actions
    /// assume LogonDetail.Current.UserInfo is that type.
    /// </summary>
    public class WaitingEvaluationOperationsController : NHrController
    {
        /// <summary>
        /// Builds the period dropdown from the active interim periods of user id; the model is an
        /// empty period entity.
        /// </summary>
        public ActionResult WaitingOpearitons(int id)
        {
            List<SelectListItemDto> activePeriodList = PerformanceDAO.getActiveInterimPeriods(id);
            ViewBag.activePeriodList = activePeriodList.Select(selectListItemDto => selectListItemDto.ToSelectListItem()).ToList();
            ViewBag.UserId = id;

            return View(new PerformanceInterimPeriodEntity());

        }

        /// <summary>
        /// Picks the period to show: the requested one, or else the first active period for the
        /// user.
        /// </summary>
        public ActionResult WaitingOperationsContent(int UserId, int? interimPeriodId)
        {
            List<SelectListItemDto> activePeriodList = PerformanceDAO.getActiveInterimPeriods(UserId);
            var model = new PerformanceInterimPeriodEntity();
            if (!interimPeriodId.HasValue)
            {
                // With no requested period and no active periods, the model stays a new empty
                // entity. The first item's Value string is parsed with Convert.ToInt32, which
                // throws if it is not numeric.
                if (activePeriodList.Count() != 0)
                    model = BaseDAO.Get<PerformanceInterimPeriodEntity>(Convert.ToInt32(activePeriodList.ElementAt(0).Value));
            }
            else
                model = BaseDAO.Get<PerformanceInterimPeriodEntity>(interimPeriodId);

            ViewBag.IsSupervisor = PerformanceDAO.IsSupervisor(UserId);
            ViewBag.activePeriodList = activePeriodList.Select(selectListItemDto => selectListItemDto.ToSelectListItem()).ToList();

            return View(model);
        }

        /// <summary>
        /// Loads no data; it only hands the employee id and the interim id string to the view
        /// through ViewBag.
        /// </summary>
        public ActionResult OwnPerfOperations(int id, string interimId)
        {
            ViewBag.interimId = interimId;
            ViewBag.employeeid = id;
            
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetOwnPerfOperations(int interimPeriodId, int employeeId, GridCommand command)
        {
            // These filters are appended to whatever the client already sent, so client-side
            // filters can only narrow the result further.
            command.FilterDescriptors.Add(new FilterDescriptor("InterimPeriodId", Telerik.Web.Mvc.FilterOperator.IsEqualTo, interimPeriodId));
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, employeeId));

            IList<SortDescriptor> sortDescriptions = null;
            // The client's sort wins; the default applies only when no sort column is set.
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptions = command.SortDescriptors;
            }
            else
            {
                sortDescriptions = new List<SortDescriptor>
                        {
                             new SortDescriptor { Member = "InterimPeriodEmployeeId", SortDirection = ListSortDirection.Descending}
                        };
            }
            var values = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptions);
            List<PerformanceEmployeeEntity> perfOwnEmployeeLists = new List<PerformanceEmployeeEntity>();

            foreach (var item in values.PageOfResults)
            {
                // Keeps a row only if a self-evaluation record exists for it, with the employee as
                // evaluator and group type Himself. Rows without one are dropped from the page.
                var ownItem = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.EvaluatorEmployeeCode == item.EmployeeCode && (int)i.EvaluatorGroupType == (int)EvaluatorTypeEnum.Himself && i.InterimEmployeeCode == item.InterimPeriodEmployeeId, 0);
                if (ownItem.Count > 0)
                {
                    // The confirmation shown is the logged-in user's own evaluator record for this
                    // row, not that of the employeeId argument. The first match is used, and None
                    // is used when there is none.
                    var evaluatorItem = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.EvaluatorEmployeeCode == ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId && i.InterimEmployeeCode == item.InterimPeriodEmployeeId, 0);
                    if (evaluatorItem.Count > 0)
                    {
                        item.OnlineEvaluatorConfirm = evaluatorItem.ElementAt(0).Confirmation;
                    }
                    else
                    {
                        item.OnlineEvaluatorConfirm = PerfConfirmationEnum.None;
                    }

                    // The query depends only on interimPeriodId, so every row on the page gets the
                    // same answer. A process counts as open when BeginDate <= today <= EndDate,
                    // both ends inclusive.
                    var process = BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.BeginDate <= DateTime.Today && i.EndDate >= DateTime.Today && (int)i.ProcessId == (int)ProcessEnum.Evaluation && i.InterimPeriodId == interimPeriodId, 0);
                    if (process.Count > 0)
                    {
                        item.isInEvaluationProcess = true;
                    }
                    else
                    {
                        item.isInEvaluationProcess = false;
                    }

                    perfOwnEmployeeLists.Add(item);
                }
            }

            // Total is reduced by the rows dropped from this page only. Example: with 25 matches
            // and a page of 10 rows of which 7 are kept, 25 - (10 - 7) = 22. Drops on other pages
            // are not counted.
            var model = new PageOf<PerformanceEmployeeEntity> { Total = Convert.ToInt32(values.Total) - (values.PageOfResults.Count() - perfOwnEmployeeLists.Count), PageNumber = values.PageNumber, PageOfResults = perfOwnEmployeeLists };

            return GridViewModel(new NGridData<PerformanceEmployeeEntity>("PerfEmpList", model));
        }

        public ActionResult SubEmployeePerfOperations(int id, string interimId)
        {
            ViewBag.interimId = interimId;
            ViewBag.employeeid = id;

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSubEmpPerfOperations(int interimPeriodId, int employeeId, GridCommand command)
        {
            command.FilterDescriptors.Add(new FilterDescriptor("InterimPeriodId", Telerik.Web.Mvc.FilterOperator.IsEqualTo, interimPeriodId));
            // Matches rows whose supervisor line contains the id wrapped in pipes. A line of
            // "|5|12|" matches employeeId 12, and the pipes stop 12 from matching "|112|".
            command.FilterDescriptors.Add(new FilterDescriptor("Employee.SupervisorLine", Telerik.Web.Mvc.FilterOperator.Contains, "|" + employeeId + "|"));


            IList<SortDescriptor> sortDescriptions = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptions = command.SortDescriptors;
            }
            else
            {
                sortDescriptions = new List<SortDescriptor>
                        {
                             new SortDescriptor { Member = "InterimPeriodEmployeeId", SortDirection = ListSortDirection.Descending}
                        };
            }
            var values = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptions);
            foreach (var item in values.PageOfResults)
            {
                // Same enrichment as the own grid: the logged-in user's confirmation on this row,
                // or None.
                var evaluatorItem = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.EvaluatorEmployeeCode == ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId && i.InterimEmployeeCode == item.InterimPeriodEmployeeId, 0);
                if (evaluatorItem.Count > 0)
                {
                    item.OnlineEvaluatorConfirm = evaluatorItem.ElementAt(0).Confirmation;
                }
                else
                {
                    item.OnlineEvaluatorConfirm = PerfConfirmationEnum.None;
                }

                var process = BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.BeginDate <= DateTime.Today && i.EndDate >= DateTime.Today && (int)i.ProcessId == (int)ProcessEnum.Evaluation && i.InterimPeriodId == interimPeriodId, 0);
                if (process.Count > 0)
                {
                    item.isInEvaluationProcess = true;
                }
                else
                {
                    item.isInEvaluationProcess = false;
                }

                // Looks for any self-evaluation record of this interim employee, whoever the
                // evaluator code is, and uses the first one's confirmation. If there is none, the
                // row shows NotSelfEvaluated. Rows are never dropped here, so the page and its
                // Total go back unchanged.
                var ownItem = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => (int)i.EvaluatorGroupType == (int)EvaluatorTypeEnum.Himself && i.InterimEmployeeCode == item.InterimPeriodEmployeeId, 0);
                if (ownItem.Count > 0)
                {
                    item.selfConfirm = ownItem.ElementAt(0).Confirmation;
                }
                else
                {
                    item.selfConfirm = PerfConfirmationEnum.NotSelfEvaluated;
                }
            }

            return GridViewModel(new NGridData<PerformanceEmployeeEntity>("PerfSubEmpList", values));
        }

        public ActionResult OtherPerfOperations(int id, string interimId)
        {
            ViewBag.interimId = interimId;
            ViewBag.employeeid = id;

            return View();

        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetOtherPerfOperations(int interimPeriodId, int employeeId, GridCommand command)
        {
            // Collects every evaluator record where employeeId is the evaluator. The query has no
            // period condition; the period is narrowed by the InterimPeriodId filter added below.
            var idList = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(P=>P.EvaluatorEmployeeCode == employeeId, 0);
            CompositeFilterDescriptor compositeFilter = new CompositeFilterDescriptor();
            // Or-composition, so a row passes if its InterimPeriodEmployeeId equals any one of the
            // collected interim employee codes.
            compositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;

            command.FilterDescriptors.Add(new FilterDescriptor("InterimPeriodId", Telerik.Web.Mvc.FilterOperator.IsEqualTo, interimPeriodId));
            // Excludes the employee's own record. The next filter excludes rows whose direct
            // SupervisorId is this employee, compared as a string, so this grid does not repeat
            // the own grid or direct reports.
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeCode", Telerik.Web.Mvc.FilterOperator.IsNotEqualTo, employeeId));
            command.FilterDescriptors.Add(new FilterDescriptor("Employee.SupervisorId", Telerik.Web.Mvc.FilterOperator.IsNotEqualTo, employeeId.ToString()));

            foreach (var item in idList)
            {
                // Adds one equality filter per evaluator record. A long evaluator history grows
                // the filter by the same count.
                compositeFilter.FilterDescriptors.Add(new FilterDescriptor("InterimPeriodEmployeeId", Telerik.Web.Mvc.FilterOperator.IsEqualTo, item.InterimEmployeeCode));
            }

            // The composite is added after the plain filters. The whole command therefore means:
            // the period, not self, not a direct report, and one of the evaluated interim
            // employees.
            command.FilterDescriptors.Add(compositeFilter);


            IList<SortDescriptor> sortDescriptions = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptions = command.SortDescriptors;
            }
            else
            {
                sortDescriptions = new List<SortDescriptor>
                        {
                             new SortDescriptor { Member = "InterimPeriodEmployeeId", SortDirection = ListSortDirection.Descending}
                        };
            }
            var values = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptions);
            foreach (var item in values.PageOfResults)
            {
                // Same per-row enrichment as the other grids: the logged-in user's confirmation,
                // or None when the user has no evaluator record for this row.
                var evaluatorItem = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.EvaluatorEmployeeCode == ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId && i.InterimEmployeeCode == item.InterimPeriodEmployeeId, 0);
                if (evaluatorItem.Count > 0)
                {
                    item.OnlineEvaluatorConfirm = evaluatorItem.ElementAt(0).Confirmation;
                }
                else
                {
                    item.OnlineEvaluatorConfirm = PerfConfirmationEnum.None;
                }

                // Again independent of the row, so every row on the page shares the same
                // isInEvaluationProcess value.
                var process = BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.BeginDate <= DateTime.Today && i.EndDate >= DateTime.Today && (int)i.ProcessId == (int)ProcessEnum.Evaluation && i.InterimPeriodId == interimPeriodId, 0);
                if (process.Count > 0)
                {
                    item.isInEvaluationProcess = true;
                }
                else
                {
                    item.isInEvaluationProcess = false;
                }
            }

            return GridViewModel(new NGridData<PerformanceEmployeeEntity>("PerfOtherList", values));

        }

        /// <summary>
        /// Only prepares ViewBag values; the rows are loaded by the grid action.
        /// </summary>
        public ActionResult ListEvaluators(int InterimPeriodEmployeeId)
        {
            ViewBag.InterimPeriodEmployeeId = InterimPeriodEmployeeId;
            // Suffixing the id gives each evaluator grid a distinct name when several are shown.
            // The grid action builds the same string for its NGridData, so the two must stay in
            // step.
            ViewBag.GridName = "EmployeeEvaluatorTransaction" + InterimPeriodEmployeeId;

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeeEvaluatorTransactions(int interimPeriodEmployeeId, GridCommand command)
        {
            // Limits the evaluator records to the one interim period employee whose evaluators are
            // listed.
            command.FilterDescriptors.Add(new FilterDescriptor("InterimEmployeeCode", Telerik.Web.Mvc.FilterOperator.IsEqualTo, interimPeriodEmployeeId));

            IList<SortDescriptor> sortDescriptions = null;
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptions = command.SortDescriptors;
            }
            else
            {
                // By default, sorts by evaluator group type ascending and, within a group, the
                // newest EvaluatorId first.
                sortDescriptions = new List<SortDescriptor> {
                            new SortDescriptor { Member = "EvaluatorGroupType", SortDirection = ListSortDirection.Ascending},
                            new SortDescriptor { Member = "EvaluatorId", SortDirection = ListSortDirection.Descending} };
            }

            // Returns the page as fetched, with no per-row enrichment, so Total and the rows come
            // straight from CommonDAO.
            PageOf<PerformanceEmployeeEvaluatorEntity> evaluatorList = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeEvaluatorEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptions);
            return GridViewModel(new NGridData<PerformanceEmployeeEvaluatorEntity>("EmployeeEvaluatorTransaction" + interimPeriodEmployeeId, evaluatorList));
        }
    }
}
