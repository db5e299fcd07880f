/*
 * Handles evaluators assigned to one employee in an interim performance period. A list page sets
 * up view flags, and a custom-bound grid action pages that employee's evaluator rows. The Add,
 * Edit and Delete pairs follow one pattern: the GET shows a form, and the POST saves and returns
 * script that calls TransactionCompleted with the grid name. That name must be
 * "EmployeeEvaluatorTransaction" plus the employee code in every action, or the client will not
 * refresh the right grid. A separate action sets the employee record's evaluator confirmation
 * state.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;

namespace Dorlevel.HR.Performance.Controllers
{
    public class EmployeeEvaluatorsController : NHrController
    {
        public ActionResult ListEmployeeEvaluators(int InterimPeriodEmployeeId, int EvulatorConfirmation, int periodId)
        {
            // FirstOrDefault gives null when the period has no evaluator-specification process,
            // which sends control to the else branch and leaves editing available.
            var processPeriod = BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == periodId && p.ProcessId == ProcessEnum.SpecifyEvaluativePeople, 0).FirstOrDefault();
            // Suffixing the employee id lets several employees' grids coexist on one page, each
            // refreshed separately.
            this.ViewBag.GridName = "EmployeeEvaluatorTransaction" + InterimPeriodEmployeeId;
            this.ViewBag.InterimPeriodEmployeeId = InterimPeriodEmployeeId;
            // Once today is past the process end date, both flags are "False", whatever the
            // confirmation value.
            if (processPeriod != null && DateTime.Now.Date > processPeriod.EndDate)
            {

                this.ViewBag.showRemoveConfirmation = bool.FalseString;
                this.ViewBag.visibleButtons = bool.FalseString;
            }
            else
            {
                // The two flags are always opposite. A value of 3 shows the remove confirmation
                // and hides the buttons, and a value such as 1 does the reverse. The flags hold
                // the strings "True" or "False", not bools.
                this.ViewBag.showRemoveConfirmation = (EvulatorConfirmation == 3 ? bool.TrueString : bool.FalseString);
                this.ViewBag.visibleButtons = (EvulatorConfirmation == 3 ? bool.FalseString : bool.TrueString);
            }


            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeeEvaluatorTransactions(int interimPeriodEmployeeId, GridCommand command)
        {
            // This filter is appended to whatever filters the client sent, so the query always
            // includes the employee condition.
            command.FilterDescriptors.Add(new FilterDescriptor(nameof(PerformanceEmployeeEvaluatorEntity.InterimEmployeeCode), FilterOperator.IsEqualTo, interimPeriodEmployeeId));

            IList<SortDescriptor> sortDescriptors = null;
            // A client-chosen sort is kept as it is. Otherwise rows come by group type ascending,
            // with higher evaluator ids first within a group.
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>() {
                    new SortDescriptor() {
                        Member = nameof(PerformanceEmployeeEvaluatorEntity.EvaluatorGroupType),
                        SortDirection = System.ComponentModel.ListSortDirection.Ascending
                    },
                    new SortDescriptor() {
                        Member = nameof(PerformanceEmployeeEvaluatorEntity.EvaluatorId),
                        SortDirection = System.ComponentModel.ListSortDirection.Descending
                    }
                };
            }

            PageOf<PerformanceEmployeeEvaluatorEntity> paging = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeEvaluatorEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            // The grid name here must equal ViewBag.GridName from the list action.
            return GridViewModel(new NGridData<PerformanceEmployeeEvaluatorEntity>($"EmployeeEvaluatorTransaction{interimPeriodEmployeeId}", paging));
        }
        public ActionResult Add(int interimEmployeeCode)
        {
            // Clearing state makes the form render from the new entity's values rather than from
            // posted or bound values.
            ModelState.Clear();
            return View(new PerformanceEmployeeEvaluatorEntity { InterimEmployeeCode = interimEmployeeCode });
        }

        [HttpPost]
        public ActionResult Add(PerformanceEmployeeEvaluatorEntity entity)
        {
            if (ModelState.IsValid)
            {
                // New evaluators always start unconfirmed, whatever value was posted.
                entity.Confirmation = PerfConfirmationEnum.NotConfirm;
                BaseDAO.Save(entity);

                AddSuccessNotification();
                // On success the response is script, not a view. Invalid input returns the form
                // with its errors.
                return JavaScript(string.Format("TransactionCompleted('{0}');", $"EmployeeEvaluatorTransaction{entity.InterimEmployeeCode}"));
            }
            return View(entity);
        }
        public ActionResult Delete(int evaluatorId)
        {
            return View(new PerformanceEmployeeEvaluatorEntity { EvaluatorId = evaluatorId });
        }

        [HttpPost]
        public ActionResult Delete(int evaluatorId, FormCollection collection)
        {
            var perfEmployeeEvaluatorEntity = BaseDAO.Get<PerformanceEmployeeEvaluatorEntity>(evaluatorId);
            // The code is read before deletion because the response needs it to name the grid to
            // refresh.
            var tempInterim = perfEmployeeEvaluatorEntity.InterimEmployeeCode;
            BaseDAO.Delete(perfEmployeeEvaluatorEntity);

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", $"EmployeeEvaluatorTransaction{tempInterim}"));

        }

        public ActionResult Edit(int evaluatorId)
        {
            var entity = BaseDAO.Get<PerformanceEmployeeEvaluatorEntity>(evaluatorId);

            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(PerformanceEmployeeEvaluatorEntity entity)
        {
            if (ModelState.IsValid)
            {
                // Unlike Add, the posted Confirmation value is saved as it is.
                BaseDAO.Update(entity);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", $"EmployeeEvaluatorTransaction{entity.InterimEmployeeCode}"));
            }
            return View(entity);
        }

        public ActionResult ConfirmEvaluatorsbyID(int interimPeriodEmployeeId, int type)
        {
            // This key is the same value that evaluator rows store as InterimEmployeeCode.
            var entity = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            // Type 2 sets LastConfirmation, and any other type resets the state to NotConfirm.
            if (type == 2)
            {

                // Confirmation needs at least one evaluator. With zero, a warning is shown and
                // nothing is saved, but the employees grid is still refreshed.
                if (BaseDAO.Count<PerformanceEmployeeEvaluatorEntity>(p => p.InterimEmployeeCode == interimPeriodEmployeeId) > 0)
                {
                    entity.EvulatorConfirmation = PerfConfirmationEnum.LastConfirmation;
                    BaseDAO.Update(entity);

                }
                else
                {
                    AddWarningNotification("Bu kişi için değerlendirici kişi eklenmemiş");
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));
                }
            }
            else
            {
                entity.EvulatorConfirmation = PerfConfirmationEnum.NotConfirm;
                BaseDAO.Update(entity);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmployeesToBeEvaluatedTransaction"));
        }
    }
}
