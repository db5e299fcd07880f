/*
 * Serves the evaluator rows of one employee target group: a list page, the grid's data, add, edit
 * and delete dialogs, and weight-total checks. List puts a grid name built from the group id into
 * ViewBag, and _GetListTemplateTargetGroupEvaluators builds the same name when it returns the
 * rows. The Add and Edit posts first reject an external reporting manager who is also an evaluated
 * employee, then reject a weight total above 100 through OverWeightRate, and only then save.
 * Successful Add, Edit and Delete posts return a script that calls
 * EmployeeTargetGroupEvaluatorsTransactionCompleted with the group id. SumOfWeightOverThan100
 * reports whether the group's stored weights already reach 100.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Data;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Enums;
using Dorlevel.Framework.Utils.Exceptions;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Lib.Constants;
using Dorlevel.HR.Resource;

using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.Entity.Performance;
using Telerik.Web.Mvc;

#endregion

namespace Dorlevel.HR.Performance.Controllers
{
    public class EmployeeTargetGroupEvaluatorsController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangPerformance.Evaluator);
            }
        }

        public ActionResult List(int employeeTargetGroupId, int interimPeriodEmployeeId)
        {
            // The group id is appended so that each group's grid has its own name, and it must
            // match the name built when the grid data is returned.
            ViewBag.GridName = "EmployeeTargetGroupEvaluatorsTransaction" + employeeTargetGroupId;
            ViewBag.EmployeeTargetGroupId = employeeTargetGroupId;
            ViewBag.InterimPeriodEmployeeId = interimPeriodEmployeeId;

            var perfEmployee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            // Finds the ApprovalOfFeedback process of the employee's interim period and takes the
            // first match, or null when there is none.
            var process = BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == perfEmployee.InterimPeriodId && p.ProcessId == Entity.Enums.Performance.ProcessEnum.ApprovalOfFeedback, 0).FirstOrDefault();
            // Buttons are hidden once today is past the process end date, and the end date itself
            // still counts as open. With no such process, or before it ends, they are hidden only
            // when the evaluator confirmation is ApproveFeedback. The flag is stored as the string
            // "True" or "False".
            if (process != null && DateTime.Now.Date > process.EndDate)
                ViewBag.visibleButtons = Boolean.FalseString;
            else ViewBag.visibleButtons = (perfEmployee.EvulatorConfirmation == Entity.Enums.Performance.PerfConfirmationEnum.ApproveFeedback) ? Boolean.FalseString : Boolean.TrueString;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetListTemplateTargetGroupEvaluators(int id, GridCommand command)
        {
            // Insert request filters to the command of PageModel
            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeTargetGroupId", FilterOperator.IsEqualTo, id));

            IList<SortDescriptor> sort = null;
            
            if (CommonExtension.Assigned(command.SortDescriptors) && command.SortDescriptors.Count > 0)
            {
                var sortDesc = new List<SortDescriptor>();
                foreach (var desc in command.SortDescriptors)
                {
                    // The display column is renamed to the stored property EvaluatorGroupType. The
                    // descriptor object is changed in place, so command.SortDescriptors changes as
                    // well.
                    if (desc.Member == "EvaluatorGroupTypeDisplay")
                    {
                        desc.Member = "EvaluatorGroupType";
                    }
                    sortDesc.Add(desc);
                }
                sort = sortDesc;
            }
            else
            {
                // With no sort from the grid, rows come newest first by descending Id.
                sort = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member = "Id", SortDirection = ListSortDirection.Descending
                    }
                };
            }

            // Get data from database
            var data = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeTargetGroupEvaluatorSummaryEntity>(command.FilterDescriptors, command.Page, command.PageSize, sort);

            // The grid name must equal ViewBag.GridName from List for the same group id.
            return GridViewModel(new NGridData<PerformanceEmployeeTargetGroupEvaluatorSummaryEntity>("EmployeeTargetGroupEvaluatorsTransaction" + id, data));
        }

        public ActionResult Add(int id, int interimPeriodEmployeeId)
        {
            // Clear ModelState to show Enum and Decimal datatype properties
            ModelState.Clear();

            // InterimEmployeeCode is filled with the interim period employee id, so the post-back
            // can run the evaluator checks for that employee.
            return View(new PerformanceEmployeeTargetGroupEvaluatorEntity { EmployeeTargetGroupId = id, InterimEmployeeCode = interimPeriodEmployeeId });
        }

        [HttpPost]
        public ActionResult Add(int id, PerformanceEmployeeTargetGroupEvaluatorEntity entity)
        {
            if (ModelState.IsValid)
            {
                // The self-evaluation check applies only to the ExternalReportingManager type;
                // other evaluator types skip it.
                PerformanceOperationsBusiness perfBusiness = new PerformanceOperationsBusiness();
                //Değerlendiren kendisi de değerlendirilen bir kişi ise hata verecek
                if (entity.EvaluatorGroupType == Entity.Enums.Performance.EvaluatorTypeEnum.ExternalReportingManager && perfBusiness.EvaluatorIsEvaluatedEmployee(entity.InterimEmployeeCode, entity.EvaluatorEmployeeCode))
                {
                    // ModelState is cleared so that the view shows only this message and redraws
                    // its fields from entity, not from the posted values.
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPerformance.TargetGroupEvaluatorControl));
                    return View(entity);
                }

                //Ağırlık %100 üzerinde kayıt yapıp yapamadığı kontrol edilecek
                if (OverWeightRate(entity.EmployeeTargetGroupId, entity.Id, entity.Weight))
                {
                    // The weight check counts every other row of the group plus this weight. For
                    // example, rows of 40 and 50 with a new 20 give 110 and are rejected, while a
                    // new 10 gives exactly 100 and passes.
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPerformance.EvaluatorLimit));
                    return View(entity);
                }

                // Looks for an evaluator record that matches the employee, evaluator type and
                // evaluator. If one exists it is reused, so one evaluator is not recorded twice
                // across this employee's groups.
                var employeeEvaluator = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == entity.InterimEmployeeCode && i.EvaluatorGroupType == entity.EvaluatorGroupType && i.EvaluatorEmployeeCode == entity.EvaluatorEmployeeCode, 0).FirstOrDefault();
                if (employeeEvaluator == null)
                {
                    employeeEvaluator = new PerformanceEmployeeEvaluatorEntity();
                    employeeEvaluator.EvaluatorEmployee = BaseDAO.Get<Entity.Employee.EmployeeEntity>(entity.EvaluatorEmployeeCode);
                    employeeEvaluator.EvaluatorEmployeeCode = entity.EvaluatorEmployeeCode;
                    employeeEvaluator.EvaluatorGroupType = entity.EvaluatorGroupType;
                    employeeEvaluator.InterimEmployeeCode = entity.InterimEmployeeCode;
                    employeeEvaluator.Confirmation = Entity.Enums.Performance.PerfConfirmationEnum.NoEvaluatedFeedback;
                    // A new evaluator record starts as NoEvaluatedFeedback and is saved here,
                    // before its EvaluatorId is copied to the target group row.
                    BaseDAO.Save(employeeEvaluator);
                }

                entity.EvaluatorId = employeeEvaluator.EvaluatorId;
                // Every added row starts unevaluated, whatever Confirmation was posted.
                entity.Confirmation = Entity.Enums.Performance.EvaluationConfirmationEnum.NoEvaluatedFeedback;
                BaseDAO.Save(entity);
                AddSuccessNotification();
                // The client function takes the group id so that it can refresh that group's grid.
                return new JavaScriptResult() { Script = "EmployeeTargetGroupEvaluatorsTransactionCompleted(" + entity.EmployeeTargetGroupId + ");" };
            }

            // An invalid model redraws the dialog with its validation errors.
            return View(entity);
        }

        public ActionResult Edit(int id)
        {
            var entity = BaseDAO.Get<PerformanceEmployeeTargetGroupEvaluatorEntity>(id);

            return View(entity);
        }

        [HttpPost]
        public ActionResult Edit(int id, PerformanceEmployeeTargetGroupEvaluatorEntity entity)
        {
            // Runs the same two checks as Add but does no evaluator-record lookup, so EvaluatorId
            // and Confirmation are saved as posted. OverWeightRate leaves out this row's own Id,
            // so its old weight is not counted: with this row at 60 and another at 40, an edit to
            // 50 gives 90.
            if (ModelState.IsValid)
            {
                PerformanceOperationsBusiness perfBusiness = new PerformanceOperationsBusiness();
                //Değerlendiren kendisi de değerlendirilen bir kişi ise hata verecek
                if (entity.EvaluatorGroupType == Entity.Enums.Performance.EvaluatorTypeEnum.ExternalReportingManager && perfBusiness.EvaluatorIsEvaluatedEmployee(entity.InterimEmployeeCode, entity.EvaluatorEmployeeCode))
                {
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPerformance.TargetGroupEvaluatorControl));
                    return View(entity);
                }

                //Ağırlık %100 üzerinde kayıt yapıp yapamadığı kontrol edilecek
                if (OverWeightRate(entity.EmployeeTargetGroupId, entity.Id, entity.Weight))
                {
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPerformance.EvaluatorLimit));
                    return View(entity);
                }

                BaseDAO.Update(entity);
                AddSuccessNotification();
                return new JavaScriptResult() { Script = "EmployeeTargetGroupEvaluatorsTransactionCompleted(" + entity.EmployeeTargetGroupId + ");" };
            }

            return View(entity);
        }

        public ActionResult Delete(int id)
        {
            // Only the Id is set, which is all the confirmation view needs to post back.
            var entity = new PerformanceEmployeeTargetGroupEvaluatorEntity { Id = id };

            return View(entity);
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The row is loaded before it is deleted so that its group id is still available for
            // the returned script.
            var entity = BaseDAO.Get<PerformanceEmployeeTargetGroupEvaluatorEntity>(id);
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return new JavaScriptResult() { Script = "EmployeeTargetGroupEvaluatorsTransactionCompleted(" + entity.EmployeeTargetGroupId + ");" };
        }

        /// <summary>
        /// Adds weight to the weights of every other row in the group, leaving out the row with
        /// this id, and returns true only above 100. A total of exactly 100 is allowed.
        /// </summary>
        public bool OverWeightRate(int EmployeeTargetGroupId, int id, double weight)
        {
            var EmployeeTargetGroupEvaluator =
                BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEvaluatorEntity>(m => m.EmployeeTargetGroupId == EmployeeTargetGroupId && m.Id != id, 0);

            var sumOfPercent = weight;

            foreach (PerformanceEmployeeTargetGroupEvaluatorEntity entity in EmployeeTargetGroupEvaluator)
            {
                sumOfPercent = sumOfPercent + entity.Weight;
            }

            if (sumOfPercent > 100)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Sums the stored weights of the group and returns true when the total is 100 or more.
        /// Unlike OverWeightRate, exactly 100 counts, and no proposed weight is included.
        /// </summary>
        [HttpPost]
        public JsonResult SumOfWeightOverThan100(int? EmployeeTargetGroupId)
        {
            // The starting value is always replaced by the comparison below.
            var flag = true;
            var EmployeeTargetGroupEvaluators =
                BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEvaluatorEntity>(m => m.EmployeeTargetGroupId == EmployeeTargetGroupId, 0);

            var sumOfPercent = 0.0;

            foreach (PerformanceEmployeeTargetGroupEvaluatorEntity entity in EmployeeTargetGroupEvaluators)
            {
                sumOfPercent = sumOfPercent + entity.Weight;
            }

            if (sumOfPercent >= 100)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }

            return Json(flag);
        }
    }
}
