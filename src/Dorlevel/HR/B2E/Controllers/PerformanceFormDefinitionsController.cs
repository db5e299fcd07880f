/*
 * Serves the MVC pages where evaluators are assigned to the employees of a performance interim
 * period and then confirmed. FormDefinitions and FormDefinitionsContent load the user's active
 * interim periods into a dropdown and choose which period to show. ListEvaluators and
 * ListEvaluatorsForAdmin set up grids that are filled by the two underscore-prefixed Telerik
 * custom-binding actions. Adding, editing and deleting evaluators each use a GET/POST pair, and
 * every successful POST returns a TransactionCompleted script call naming ListEvaluators. The
 * confirmation actions set employees' evaluator confirmation, and several actions block or hide
 * editing once the period's process row with ProcessId 2 is past its end date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.Data;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.B2E;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Expressions;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Html.Resource;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.HR.B2E.Controllers
{
    public class PerformanceFormDefinitionsController : NHrController
    {
        #region FormDefinition Methods
        /// <summary>
        /// The id is the user id: it fetches that user's active interim periods and is kept as
        /// ViewBag.UserId, while an empty period entity is the model until a period is chosen.
        /// </summary>
        public ActionResult FormDefinitions(int id)
        {
            var list = PerformanceDAO.getActiveInterimPeriods(id);
            ViewBag.activePeriodList = list.Select(selectListItemDto => selectListItemDto.ToSelectListItem()).ToList();
            ViewBag.UserId = id;
            return View(new PerformanceInterimPeriodEntity());
        }

        /// <summary>
        /// Without interimPeriodId the first active period in the list is used, its Value string
        /// parsed as the period id; with an empty list the model stays a new, empty entity. A given
        /// id is loaded directly, whether or not it appears in the active list.
        /// </summary>
        public ActionResult FormDefinitionsContent(int UserId, int? interimPeriodId)
        {
            var list = PerformanceDAO.getActiveInterimPeriods(UserId);
            var interimPeriod = new PerformanceInterimPeriodEntity();
            if (!interimPeriodId.HasValue)
            {
                if(list.Count() != 0)
                    interimPeriod = BaseDAO.Get<PerformanceInterimPeriodEntity>(Convert.ToInt32(list.ElementAt(0).Value));
            }
            else
            {
                interimPeriod = BaseDAO.Get<PerformanceInterimPeriodEntity>(interimPeriodId);
            }

            // Only IsSupervisor depends on the user; the three Perf flags below are always the
            // string "True".
            ViewBag.IsSupervisor = PerformanceDAO.IsSupervisor(UserId);
            ViewBag.activePeriodList = list.Select(selectListItemDto => selectListItemDto.ToSelectListItem()).ToList();
            ViewBag.OthersPerf = bool.TrueString;
            ViewBag.SupervisorPerf = bool.TrueString;
            ViewBag.OwnPerf = bool.TrueString;

            return View(interimPeriod);
        }

        /// <summary>
        /// visibleButtons is "False" once the period's ProcessId 2 process has ended; otherwise it
        /// is "False" only when the employee's evaluators are already YesAndUpdated. Example: with
        /// no process row and EvulatorConfirmation not YesAndUpdated, it is "True".
        /// </summary>
        public ActionResult ListEvaluators(int InterimPeriodEmployeeId, int EvulatorConfirmation, int periodId)
        {
            // FirstOrDefault yields null when the period has no such process row, and the check
            // below then treats the period as still open.
            var process = BaseDAO.GetByExpression<PerformanceProcessEntity>(p => p.InterimPeriodId == periodId && (int)p.ProcessId == 2).FirstOrDefault();
            // The name embeds the employee id, so employee 15 gives
            // EmployeeEvaluatorTransaction15, the same name the data action builds for its result.
            ViewBag.GridName = "EmployeeEvaluatorTransaction" + InterimPeriodEmployeeId;
            ViewBag.InterimPeriodEmployeeId = InterimPeriodEmployeeId;
            if (process != null && DateTime.Now > process.EndDate)
            {
                ViewBag.visibleButtons = bool.FalseString;
            }
            else
            {
                ViewBag.visibleButtons = EvulatorConfirmation == (int)PerfConfirmationEnum.YesAndUpdated ? bool.FalseString : bool.TrueString;
            }
            
            return View();
        }

        /// <summary>
        /// With custom binding, paging, sorting and filtering are passed from the grid command to
        /// the data layer instead of being applied in memory.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeeEvaluatorTransactions(int interimPeriodEmployeeId, GridCommand command)
        {
            // The employee filter is appended to the client's filters, so client filters can only
            // narrow the rows further within this employee.
            command.FilterDescriptors.Add(new FilterDescriptor("InterimEmployeeCode", FilterOperator.IsEqualTo, interimPeriodEmployeeId));

            var defaultSort = new List<SortDescriptor>()
                                  {
                                      new SortDescriptor { Member = "EvaluatorGroupType", SortDirection = ListSortDirection.Ascending },
                                      new SortDescriptor { Member = "EvaluatorId", SortDirection = ListSortDirection.Descending },
                                  };

            // The default order, evaluator group type ascending then EvaluatorId descending,
            // applies only when the client sends no sort.
            IList<SortDescriptor> sorts = command.SortDescriptors.Count > 0 ? command.SortDescriptors : defaultSort;

            var result = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeEvaluatorEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorts);

            return GridViewModel(new NGridData<PerformanceEmployeeEvaluatorEntity>("EmployeeEvaluatorTransaction" + interimPeriodEmployeeId, result));
        }

        /// <summary>
        /// Here id is an employee code; it is resolved to that employee's InterimPeriodEmployeeId
        /// in the given period, or 0 when the employee is not in that period.
        /// </summary>
        public ActionResult ListEvaluatorsForAdmin(int id, int interimPeriodId)
        {
            var EmployeeId = 0;
            var employee = BaseDAO.GetByExpression<PerformanceEmployeeEntity>(p => p.EmployeeCode == id && p.InterimPeriodId == interimPeriodId);
            if (employee.Count == 0)
            {
                EmployeeId = 0;
            }
            else
            {
                EmployeeId = employee.First().InterimPeriodEmployeeId;
            }

            var process =
                BaseDAO.GetByExpression<PerformanceProcessEntity>(
                    p => p.InterimPeriodId == interimPeriodId && (int)p.ProcessId == 2).FirstOrDefault();
            ViewBag.GridName = "ListEvaluatorsForAdmin";
            ViewBag.InterimPeriodEmployeeId = EmployeeId;
            ViewBag.interimId = interimPeriodId;
            ViewBag.UserId = id;
            // processEndDate is set only when a process row exists, so it is absent from the
            // ViewBag otherwise.
            if (process != null)
                ViewBag.processEndDate = process.EndDate;
            // Unlike ListEvaluators, this admin page ignores the confirmation state; only the
            // process end date hides the buttons.
            if (process != null && DateTime.Now > process.EndDate)
            {
                ViewBag.visiblebtn = bool.FalseString;
            }
            else
            {
                ViewBag.visiblebtn = bool.TrueString;
            }
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmployeesToBeEvaluated(int interimPeriodId, int employeeId, GridCommand command)
        {
            // Rows are limited to the given interim period; the default order is
            // InterimPeriodEmployeeId descending when the client sends no sort.
            command.FilterDescriptors.Add(new FilterDescriptor("InterimPeriodId", FilterOperator.IsEqualTo, interimPeriodId));

            var defaultSort = new List<SortDescriptor>()
                                  {
                                      new SortDescriptor
                                          {
                                              Member = "InterimPeriodEmployeeId",
                                              SortDirection = ListSortDirection.Descending
                                          },
                                  };

            IList<SortDescriptor> sorts = command.SortDescriptors.Count > 0 ? command.SortDescriptors : defaultSort;

            var result = CommonDAO.GetEntitiesByFilterAlias<PerformanceEmployeeEntity>(command.FilterDescriptors, command.Page, command.PageSize, sorts);

            return GridViewModel(new NGridData<PerformanceEmployeeEntity>("ListEvaluatorsForAdmin", result));
        }

        public ActionResult AddEvaluators(int interimEmployeeCode, int userId)
        {
            // Clearing ModelState drops binding errors from the GET parameters so the blank form
            // opens without validation messages; TypeDisabled follows PerformanceDAO.IsHimSelf for
            // the user.
            ModelState.Clear();
            if (PerformanceDAO.IsHimSelf(userId))
            {
                ViewBag.TypeDisabled = bool.TrueString;
            }
            else
            {
                ViewBag.TypeDisabled = bool.FalseString;
            }
            return View(new PerformanceEmployeeEvaluatorEntity { InterimEmployeeCode = interimEmployeeCode });
        }

        [HttpPost]
        public ActionResult AddEvaluators(PerformanceEmployeeEvaluatorEntity entity)
        {
            // On invalid input the view is returned with the posted entity so the form shows again
            // with its errors; on success a script is returned for the client to run instead of a
            // view.
            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);

                AddSuccessNotification();

                return
                    JavaScript(string.Format("TransactionCompleted('{0}');",
                                                "ListEvaluators"));
            }
            return View(entity);
        }

        public ActionResult DeleteEvaluators(int evaluatorId)
        {
            return View(new PerformanceEmployeeEvaluatorEntity { EvaluatorId = evaluatorId });
        }

        [HttpPost]
        public ActionResult DeleteEvaluators(int evaluatorId, FormCollection collection)
        {
            // The entity is loaded by id and then deleted; the FormCollection parameter only gives
            // this POST overload a signature distinct from the GET one.
            var entity = BaseDAO.Get<PerformanceEmployeeEvaluatorEntity>(evaluatorId);

            BaseDAO.Delete(entity);

            AddSuccessNotification();

            return
                JavaScript(string.Format("TransactionCompleted('{0}');",
                                            "ListEvaluators"));
        }

        public ActionResult EditEvaluators(int evaluatorId)
        {
            var entity = BaseDAO.Get<PerformanceEmployeeEvaluatorEntity>(evaluatorId);

            return View(entity);
        }

        [HttpPost]
        public ActionResult EditEvaluators(PerformanceEmployeeEvaluatorEntity entity)
        {
            if (ModelState.IsValid)
            {
                // The entity is updated as bound from the posted form.
                BaseDAO.Update(entity);

                AddSuccessNotification();

                return
                    JavaScript(string.Format("TransactionCompleted('{0}');",
                                                "ListEvaluators"));
            }
            return View(entity);
        }

        /// <summary>
        /// Confirms every employee of the period in one pass, stopping at the first employee who
        /// has no evaluator.
        /// </summary>
        public ActionResult ConfirmationEvaluators(int InterimPeriodId)
        {
            var process =
                BaseDAO.GetByExpression<PerformanceProcessEntity>(
                    p => p.InterimPeriodId == InterimPeriodId && (int)p.ProcessId == 2).FirstOrDefault();
            // After the process end date nothing is changed and the user is redirected back with a
            // warning.
            if (process != null && DateTime.Now > process.EndDate)
            {
                AddWarningNotification("Değerlendirici Girişlerini Onaylama Süreci Bitmiştir. İşlem Yapamazsınız.");
                return
                    Redirect(Url.Action("FormDefinitionsContent", "../B2E/PerformanceFormDefinitions",
                                        new { UserId = LogonDetail.Current.UserId, interimPeriodId = InterimPeriodId }));
            }

            IList<PerformanceEmployeeEntity> toBeEvaluatedEntity = BaseDAO.GetByExpression<PerformanceEmployeeEntity>(p => p.InterimPeriodId == InterimPeriodId);
            if (toBeEvaluatedEntity.Count > 0)
            {
                // The loop returns at the first employee without evaluators and leaves earlier
                // updates in place. Example: for employees A, B and C where only B has none, A
                // becomes YesAndUpdated, B triggers the warning and C is untouched.
                foreach (var item in toBeEvaluatedEntity)
                {
                    if (BaseDAO.Count<PerformanceEmployeeEvaluatorEntity>(p => p.InterimEmployeeCode == item.InterimPeriodEmployeeId) > 0)//Evulator Count
                    {
                        item.EvulatorConfirmation = PerfConfirmationEnum.YesAndUpdated;
                        BaseDAO.Update(item);
                    }
                    else
                    {
                        // The warning names the employee through item.Employee, so that reference
                        // is read here.
                        AddWarningNotification(item.Employee.NameSurname + " için değerlendirici kişi eklenmemiş");
                        return
                            Redirect(Url.Action("FormDefinitionsContent", "../B2E/PerformanceFormDefinitions",
                                                new { UserId = LogonDetail.Current.UserId, interimPeriodId = InterimPeriodId }));
                    }
                }
            }
            // This line is also reached when the period has no employees, and success is then
            // reported without any update.
            AddSuccessNotification();
            return Redirect(Url.Action("FormDefinitionsContent", "../B2E/PerformanceFormDefinitions",
                                                new { UserId = LogonDetail.Current.UserId, interimPeriodId = InterimPeriodId }));
        }

        /// <summary>
        /// Answers with the notifications as JSON rather than a redirect. type is compared with
        /// Confirm cast to byte, and any other value cancels the confirmation.
        /// </summary>
        [HttpPost]
        public ActionResult ConfirmEvaluatorsbyID(int interimPeriodEmployeeId, int type)
        {
            var entity = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
            if (type == (byte)PerfConfirmationEnum.Confirm)
            {
                if (BaseDAO.Count<PerformanceEmployeeEvaluatorEntity>(p => p.InterimEmployeeCode == interimPeriodEmployeeId) > 0)
                {
                    entity.EvulatorConfirmation = PerfConfirmationEnum.YesAndUpdated;
                    BaseDAO.Update(entity);
                }
                else
                {
                    // The entity is left unchanged and only the warning goes back to the client.
                    AddWarningNotification("Bu kişi için değerlendirici kişi eklenmemiş");
                    return Json(Notifications);
                }
            }
            else
            {
                // Cancelling skips the evaluator count check and needs no evaluators.
                entity.EvulatorConfirmation = PerfConfirmationEnum.Cancel;
                BaseDAO.Update(entity);
            }

            AddSuccessNotification();
            return Json(Notifications);
        }
        #endregion
    }
}
