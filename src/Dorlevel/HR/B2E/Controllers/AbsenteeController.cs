/*
 * Serves the employee self-service pages for absences: Gantt data, planned absences, absence
 * requests for oneself or for subordinates, and the later state changes of a request (cancel, undo
 * cancel, edit, mark as used, change or remove the realisation), plus grids that list absences by
 * approval state. Posted AbsenteeEntity values are checked through AbsenteeDAO,
 * EmployeeAbsenteeDAO and a fresh EmployeeAbsenteeController. They are then written with Add or
 * UpdateTransaction, turned into a description text by AddDescription, and mailed through
 * SendAbsenteeMail. On success an action returns a script that calls a client function such as
 * TransactionInsertCompleted. A rejected edit comes back as the EditRequest view with the stored
 * record reloaded and a model error added. Grid actions extend the grid command's filters, choose
 * a default sort when the grid sends none, and fetch one page through
 * CommonDAO.GetEntitiesByFilterAlias.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using System.Web.Security;
using Dorlevel.Framework.Core.Authorization;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Sql;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Authorization;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.Attributes;
using Dorlevel.Framework.Web.Utils;
using NHibernate.Criterion;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Employee.Controllers;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Lib.Integration;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Lib.Helpers.Report;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Resource;

#endregion

namespace Dorlevel.HR.B2E.Controllers
{
    /// <summary>
    /// The actions share no instance fields, and the framework builds a new controller for each
    /// request. State therefore moves only through posted entities, ViewBag and the database.
    /// Several actions build their own EmployeeAbsenteeController for each call so they can reuse
    /// its overlap, acceptance, duration and mail helpers.
    /// </summary>
    public class AbsenteeController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.B2E_ABSENCE_TRANSACTIONS); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // base.Initialize runs first so the controller context is in place before the menu id
            // is derived.
            base.Initialize(requestContext);
            // The id comes from joining two numbers as text, not from adding them. With a module
            // value of 3 and a menu value of 12 the text is "312", which converts to 312. A change
            // in either enum value's digit count changes the size of the result.
            MenuItemId = Convert.ToInt32(((int)HRModule.L2E).ToString() + ((int)Entity.Authorization.MenuItem.EMP_ABSENTEE).ToString());
        }

        #region Devamsizlik Gantt

        public ActionResult AbsenteeGanttSchema()
        {
            return View();
        }

        /// <summary>
        /// Loads the absence by id and tells the view through ShowFlag whether the back-to-work
        /// date is still ahead. The loaded entity is read without a null check, so the id must
        /// exist.
        /// </summary>
        public ActionResult UpdateRealisationApproval(int employeeAbsenteeId)
        {
            B2EAbsenteeEntity absentee = BaseDAO.Get<B2EAbsenteeEntity>(employeeAbsenteeId);

            // DateTime.Today is midnight of the current day, so a back-to-work date equal to today
            // already sets ShowFlag to false.
            if (absentee.BackToWorkDate <= DateTime.Today)
            {
                ViewBag.ShowFlag = false;
            }
            else
            {
                ViewBag.ShowFlag = true;
            }

            return View(absentee);
        }

        /// <summary>
        /// Uses the same ShowFlag rule as UpdateRealisationApproval and renders this action's own
        /// view.
        /// </summary>
        public ActionResult RealisationConfirmationApproval(int employeeAbsenteeId)
        {
            B2EAbsenteeEntity absentee = BaseDAO.Get<B2EAbsenteeEntity>(employeeAbsenteeId);

            if (absentee.BackToWorkDate <= DateTime.Today)
            {
                ViewBag.ShowFlag = false;
            }
            else
            {
                ViewBag.ShowFlag = true;
            }

            return View(absentee);
        }

        [HttpPost]
        public JsonResult GetGanttData(string jsonParams)
        {
            // The arguments arrive as one JSON string, not as bound parameters. The deserialized
            // object is a dictionary, so every key read below must be present or the indexer
            // throws.
            var serializer = new JavaScriptSerializer();
            dynamic obj = serializer.Deserialize<dynamic>(jsonParams);

            // An employeeId of 0 selects the signed-in user's own employee id from the logon user
            // info.
            var employeeId = Convert.ToInt32(obj["employeeId"]) == 0 ? Convert.ToInt32(((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId) : Convert.ToInt32(obj["employeeId"]);

            var beginYear = Convert.ToInt32(obj["rangeBeginYear"]);
            var beginMonth = Convert.ToInt32(obj["rangeBeginMonth"]);
            var piece = Convert.ToInt32(obj["duration"]);
            // The department and position codes are passed on exactly as they were deserialized,
            // with no conversion.
            var departmentCode = obj["departmentCode"];
            var positionCode = obj["positionCode"];
            var searchPassive = Convert.ToBoolean(obj["searchPassive"]);

            // The window starts on the first day of the given month and lasts duration whole
            // months. Month 11 with duration 3 runs from the first of month 11 to the first of
            // month 2 of the next year, because AddMonths rolls the year over. A month outside 1
            // to 12 makes the DateTime constructor throw.
            DateTime start = new DateTime(beginYear, beginMonth, 1);

            var end = start.AddMonths(piece);

            var ganttJsonData = EmployeeAbsenteeDAO.GetGanttData(employeeId,
                                                                 start,
                                                                 end,
                                                                 departmentCode, positionCode, searchPassive);

            return Json(ganttJsonData);
        }

        /// <summary>
        /// Returns true when at least one position-history row is still open (no end date), has an
        /// employee, and names the signed-in user's employee id as its supervisor code.
        /// </summary>
        public bool IsCurrentUserASupervisor()
        {
            IList<PositionHistoryEntity> positionHistoryEntity =
            BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.SupervisorInfoCode == ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId
                                                    && p.EndDate == null
                                                      && p.EmployeeId != null);

            if (positionHistoryEntity != null && positionHistoryEntity.Count > 0)
                return true;

            return false;
        }

        #endregion

        #region Employee Absentee Plans
        public ActionResult AbsenteePlans(string id)
        {
            ViewBag.EmployeePlanId = id;
            ViewBag.Isikweb = HRWebConfiguration.IsIKWEBPortal;
            return View();
        }

        /// <summary>
        /// With custom binding, paging, sorting and filtering happen here. The grid's own filters
        /// are extended and CommonDAO returns only the requested page.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpAbsenteePlanTransactions(int? id, GridCommand command)
        {
            // When no id is given, no employee filter is added and the grid's own filters alone
            // decide which plans appear.
            if (id.Assigned())
            {
                command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));
            }

            IList<SortDescriptor> sortList = null;

            // A sort sent by the grid wins. Otherwise plans are listed by begin date with the
            // latest first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = "PlanBeginDate",
                        SortDirection = ListSortDirection.Descending
                    }
                };
            }

            PageOf<AbsenteePlanEntity> absenteeTransactions = CommonDAO.GetEntitiesByFilterAlias<AbsenteePlanEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortList);


            // The grid name EmpAbsenteeTransaction is also used by _GetEmpAbsenteeTransactions for
            // the request list.
            return GridViewModel(new NGridData<AbsenteePlanEntity>("EmpAbsenteeTransaction", absenteeTransactions));
        }

        public ActionResult AddAbsenteePlan(int id)
        {
            // ModelState is cleared so that no binding state from the incoming id shows on the
            // blank form.
            ModelState.Clear();
            ViewBag.Isikweb = HRWebConfiguration.IsIKWEBPortal;

            AbsenteePlanEntity entity = new AbsenteePlanEntity();
            entity.EmployeeId = id;


            return View(entity);
        }

        [HttpPost]
        public ActionResult AddAbsenteePlan(AbsenteePlanEntity entity)
        {
            ViewBag.Isikweb = HRWebConfiguration.IsIKWEBPortal;
            // Binding errors are dropped here, and ValidateDate clears ModelState again. Only the
            // date and overlap checks decide whether the plan is saved.
            ModelState.Clear();
            ValidateDate(entity);
            // The form may send the employee only as a nested Employee object. Its id fills
            // EmployeeId when the flat field came back as 0. This step runs after ValidateDate, so
            // the overlap query sees EmployeeId as it was posted.
            if (entity.EmployeeId == 0 && entity.Employee != null)
            {
                entity.EmployeeId = entity.Employee.EmployeeId;
            }
            if (ModelState.IsValid)
            {

                // On success the reply is a script that calls TransactionInsertCompleted on the
                // client. On failure the form view comes back with the collected errors.
                BaseDAO.Save(entity);
                AddSuccessNotification();
                return JavaScript("TransactionInsertCompleted();");
            }
            else
            {
                return View(entity);
            }
        }

        /// <summary>
        /// Runs all three checks without stopping, so one post can collect several errors. It
        /// clears ModelState first, which also removes any errors the caller added before. Nullable
        /// dates compare as false when either side is null, so a missing begin or end date passes
        /// the first two checks.
        /// </summary>
        public void ValidateDate(AbsenteePlanEntity entity)
        {
            ModelState.Clear();
            DateTime? beginDate = entity.PlanBeginDate;
            // DateTime.Now includes the time of day. A plan that begins today at midnight
            // therefore already fails; only begin dates after this moment pass.
            if (entity.PlanBeginDate < DateTime.Now)
            {
                ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangEmployee.BEGIN_BIGGER_THAN_TODAY));

            }
            DateTime? endDate = entity.PlanEndDate;

            // A begin date equal to the end date passes. Only a begin strictly after the end is
            // rejected.
            if (entity.PlanBeginDate > entity.PlanEndDate)
            {
                ModelState.AddModelError("EndDate", NLanguageResource.Translate(LangEmployee.BEGINDATE_GREATER_THAN_ENDDATE));
            }
            // The overlap error uses an empty key, so it shows as a message for the whole form,
            // not next to a field.
            if (AbsenteeDAO.GetIntersectingPlan(entity))
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.THE_SELECTED_ABSENTEE_RECORD_INTERSECTED_WITH_AN_OTHER_RECORD));
            }
        }

        #endregion
        #region Devamsızlık İstekleri
        public ActionResult AbsenteeRequests(string id)
        {
            // Convert.ToInt32 turns a null id into 0 and throws on text that is not a number, so
            // the id must be numeric or absent.
            ViewBag.hasEmployee = B2EDAO.hasAdminLineEmployees(Convert.ToInt32(id));
            ViewBag.AbsenteeRequestId = id;
            return View();
        }

        public ActionResult OwnAbsenteeRequest(string id)
        {
            ViewBag.AbsenteeRequestId = id;
            return View();
        }

        /// <summary>
        /// The id is a required int, so the employee filter is added on every call. Requests are
        /// listed by request date with the newest first unless the grid sends its own sort.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpAbsenteeTransactions(int id, GridCommand command)
        {

            IList<SortDescriptor> sortList = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = "RequestDate",
                        SortDirection = ListSortDirection.Descending
                    }
                };
            }

            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));
            PageOf<EmployeeAbsenteeEntity> absenteeTransactions = CommonDAO.GetEntitiesByFilterAlias<EmployeeAbsenteeEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortList);

            return GridViewModel(new NGridData<EmployeeAbsenteeEntity>("EmpAbsenteeTransaction", absenteeTransactions));
        }

        public ActionResult SubEmployeeAbsenteeRequest(string id)
        {
            ViewBag.AbsenteeRequestId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSubEmpAbsenteeTransactions(int id, GridCommand command)
        {
            // Every caller sees only rows with InternalState 1. HR admins see all such rows; other
            // users see only rows whose SupervisorLine names them.
            command.FilterDescriptors.Add(new FilterDescriptor("InternalState", FilterOperator.IsEqualTo, (byte)1));
            if (!AbsenteeDAO.IsHrAdmin())
            {
                // SupervisorLine is matched as text. Wrapping the id in pipes makes id 12 match a
                // value such as |5|12|40| but not |112| or |120|. The Or group holds one filter,
                // so it acts as a plain condition.
                var filterSubordinateTransations = new CompositeFilterDescriptor
                {
                    LogicalOperator = FilterCompositionLogicalOperator.Or,
                    FilterDescriptors =
                           {
                               new FilterDescriptor("SupervisorLine", FilterOperator.Contains, "|" + Convert.ToInt32(((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId) + "|"),
                           }
                };
                command.FilterDescriptors.Add(filterSubordinateTransations);
            }

            IList<SortDescriptor> sortList = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = "RequestDate",
                        SortDirection = ListSortDirection.Descending
                    }
                };
            }

            PageOf<B2EAbsenteeEntity> absenteeTransactions = CommonDAO.GetEntitiesByFilterAlias<B2EAbsenteeEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortList);

            return GridViewModel(new NGridData<B2EAbsenteeEntity>("SubEmpAbsenteeTransaction", absenteeTransactions));
        }

        public ActionResult AddSubemployeeAbsentee(int id)
        {
            // ModelState is cleared so the blank form, which carries only the employee id, shows
            // no binding errors.
            ModelState.Clear();
            AbsenteeEntity entity = new AbsenteeEntity();
            entity.EmployeeId = id;

            return View(entity);
        }

        [HttpPost]
        public ActionResult AddSubemployeeAbsentee(AbsenteeEntity entity,
                                                       FormCollection collection)
        {
            // Binding errors on the four duration fields are thrown away so that only the other
            // fields decide ModelState.IsValid. RequestedDays is checked for presence first. The
            // other three keys are read directly and must exist in ModelState.
            if (ModelState["RequestedDays"].Assigned() && ModelState["RequestedDays"].Errors.Count > 0)
            {
                ModelState["RequestedDays"].Errors.Clear();
            }

            ModelState["RequestedHours"].Errors.Clear();
            ModelState["ReqDays"].Errors.Clear();
            ModelState["ReqHours"].Errors.Clear();

            if (ModelState.IsValid)
            {
                // The date checks run only after binding is valid. If any check fails, the form
                // comes back with the errors that ValidateAbsenteeRequestDate added.
                if (ValidateAbsenteeRequestDate(entity))
                {
                    EmployeeAbsenteeController employeeAbsenteeController =
                     new EmployeeAbsenteeController();

                    // A nested Employee id of 0 keeps the id posted in the flat field; any other
                    // value replaces it.
                    entity.EmployeeId = entity.Employee.EmployeeId == 0 ? entity.EmployeeId : entity.Employee.EmployeeId;
                    // The request is stamped with the current time and saved with both supervisor
                    // confirmations already set to Accepted and the realisation set to Waiting.
                    // EmployeeAbsenteeController.ValidateAbsenteeDate is called on this prepared
                    // entity before the insert.
                    entity.RequestDate = DateTime.Now;
                    entity.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
                    entity.RealisationState = AbsenteeStateEnum.Waiting;
                    entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
                    employeeAbsenteeController.ValidateAbsenteeDate(entity);

                    // AddDescription reads entity.AbsenteeId after Add has run, so the description
                    // uses whatever id the entity holds once the insert is done.
                    EmployeeAbsenteeDAO.Add(entity);

                    int processId = 0;
                    string oldRecord = string.Empty;

                    var absenteeDuration = string.Empty;

                    // The duration text is built from days, then hours, then minutes, and each
                    // part is added only when it is positive. ReqDays 2 and RequestedHours 3 give
                    // "2 " plus the translated day word, followed directly by "3 " plus the hour
                    // word. When all three are empty the text stays empty.
                    if (entity.ReqDays.HasValue && entity.ReqDays > 0 && entity.ReqDays.HasValue)
                    {
                        absenteeDuration = entity.ReqDays + " " + NLanguageResource.Translate(LangHRCommon.DAY);
                    }
                    if (entity.RequestedHours.HasValue && entity.RequestedHours > 0 && entity.RequestedHours.HasValue)
                    {
                        absenteeDuration = absenteeDuration + entity.RequestedHours + " " + NLanguageResource.Translate(LangHRCommon.HOUR);
                    }
                    if (entity.RequestedMinute != null && entity.RequestedMinute > 0 && entity.RequestedMinute != null)
                    {
                        absenteeDuration = absenteeDuration + entity.RequestedMinute + " " + NLanguageResource.Translate(LangEmployee.MINUTE);
                    }
                    string newRecord = string.Empty;
                    // AddDescription returns the text that SendAbsenteeMail sends as the record
                    // body. processId stays 0 on this path.
                    newRecord = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate,
                                                                                processId, absenteeDuration, AbsenteeMailStateEnum.Requested);


                    employeeAbsenteeController.SendAbsenteeMail(LangEmployee.MAIL_ABSENTEETAKE_BEGIN, newRecord,
                   entity.AbsenteeId, MailTo.NETREPORTS, entity, false);
                    AddSuccessNotification();
                    // The reply script names SubEmpAbsenteeTransaction, the same grid name that
                    // _GetSubEmpAbsenteeTransactions binds.
                    return
                     JavaScript(
                       string.Format("TransactionCompleted('{0}');", "SubEmpAbsenteeTransaction"));
                }
            }
            return View(entity);
        }

        /// <summary>
        /// Unlike ValidateDate, this method stops at the first failure and reports it through its
        /// return value. A begin date before this moment returns false without running the overlap
        /// query. Errors are added to the existing ModelState; it is not cleared.
        /// </summary>
        public bool ValidateAbsenteeRequestDate(AbsenteeEntity entity)
        {
            DateTime? beginDate = entity.AbsenteeBeginDate;
            DateTime? endDate = entity.BackToWorkDate;

            // A null begin date compares as false and passes this check.
            if (entity.AbsenteeBeginDate < DateTime.Now)
            {
                ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangEmployee.BEGIN_BIGGER_THAN_TODAY));
                return false;
            }

            if (AbsenteeDAO.GetIntersectingAbsenteeRequest(entity))
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.THE_SELECTED_ABSENTEE_RECORD_INTERSECTED_WITH_AN_OTHER_RECORD));
                return false;
            }


            return true;
        }

        /// <summary>
        /// Prepares a stored absence for the edit form. It resolves the type and reason, works out
        /// the display state, and puts each duration into the day or the hour form field. When no
        /// realisation exists yet, it fills the realisation from the request.
        /// </summary>
        public ActionResult EditRequest(int id, string employeeType)
        {

            AbsenteeEntity entity = BaseDAO.Get<AbsenteeEntity>(id);
            entity.AbsenceType = AbsenceTypeDAO.GetAbsenceType(entity.AbsenteeTypeId);

            if (entity.AbsenceTypeReasonId != null)
                entity.AbsenceTypeReason = AbsenceTypeDAO.GetAbsenceTypeReason(entity.AbsenceTypeReasonId);

            // CalculateState runs before entity.State is read in the Himself check below.
            AbsenteeDAO.CalculateState(entity);

            // A null or zero RequestedDays goes to the hour branch, because the lifted >
            // comparison is false for null. A request of 0.5 days still counts as a day request.
            if (entity.RequestedDays > 0 && entity.RequestedDays != null)
            {
                entity.RequestedDurationType = NLanguageResource.Translate(LangHRCommon.DAY);
                entity.ReqDays = entity.RequestedDays;

            }
            else
            {
                entity.RequestedDurationType = NLanguageResource.Translate(LangHRCommon.HOUR);
                entity.ReqHours = entity.RequestedHours;
            }

            // If either realisation date is missing, both dates and all amounts are copied from
            // the request. The form then opens with the requested values as the proposed
            // realisation.
            if (entity.RealisationBeginDate.NotAssigned() ||
                entity.RealisationBackToWorkDate.NotAssigned())
            {
                entity.RealisationBeginDate = entity.AbsenteeBeginDate;
                entity.RealisationBackToWorkDate = entity.BackToWorkDate;
                entity.RealisationDays = entity.RequestedDays;
                entity.RealisationHours = entity.RequestedHours;
                entity.RealMinute = entity.RequestedMinute;
                entity.RealisationDurationType = entity.RequestedDurationType;
            }
            else
            {
                // Existing realisation amounts are split the same way as the request: positive
                // days give a day form, and anything else gives an hour form.
                if (entity.RealisationDays > 0 && entity.RealisationDays != null)
                {
                    entity.RealisationDurationType = NLanguageResource.Translate(LangHRCommon.DAY);
                    entity.RealDays = entity.RealisationDays;
                }
                else
                {
                    entity.RealisationDurationType = NLanguageResource.Translate(LangHRCommon.HOUR);
                    entity.RealHours = entity.RealisationHours;
                }
            }
            // PersonState carries the given employee type to the view and is set only when
            // employeeType is given.
            if (employeeType.Assigned() == true)
            {
                entity.PersonState = employeeType;
                // When employeeType is "Himself" and the state equals the Accepted enum name,
                // every field is locked. Four flags, each the string "True" or "False", tell the
                // view which day and minute values are present.
                if (entity.PersonState == "Himself" && entity.State == AbsenteeOverallStateEnum.Accepted.ToString())
                {
                    ViewBag.disabledAllFiled = bool.TrueString;
                    ViewBag.RealDays = (entity.RealisationDays != null && entity.RealisationDays > 0) ? bool.TrueString : bool.FalseString;
                    ViewBag.ReqDays = (entity.RequestedDays != null && entity.RequestedDays > 0) ? bool.TrueString : bool.FalseString;
                    ViewBag.RealMinute = (entity.RealMinute != null && entity.RealMinute > 0) ? bool.TrueString : bool.FalseString;
                    ViewBag.ReqMinute = (entity.RequestedMinute != null && entity.RequestedMinute > 0) ? bool.TrueString : bool.FalseString;

                }
                else
                {
                    ViewBag.disabledAllFiled = bool.FalseString;
                }
            }



            // The absence type's DailyOrHourly setting reaches the view as its integer value.
            ViewBag.DailyOrHourly = (int)entity.AbsenceType.DailyOrHourly;
            return View(entity);
        }

        /// <summary>
        /// Cancels a request that has not begun yet. Once the begin moment has passed, the posted
        /// data is thrown away and the stored record is shown again with an error.
        /// </summary>
        [HttpPost]
        public ActionResult CancelAbsenteeRequest(int id, AbsenteeEntity entity)
        {
            // DateTime.Now includes the time of day, so an absence that begins today is locked
            // from midnight on.
            if (DateTime.Now >= entity.AbsenteeBeginDate)
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.CANNOT_CHANGE_STATE));
                // The record is reloaded so the form shows the stored values rather than the
                // rejected post. CalculateState then refreshes its display state.
                entity = BaseDAO.Get<AbsenteeEntity>(id);
                AbsenteeDAO.CalculateState(entity);
                return View("EditRequest", entity);
            }
            else
            {
                var employeeAbsenteeController = new EmployeeAbsenteeController();

                // AbsenteeRequestHasToBeAccepted and IntersectingAbsentee are called on the posted
                // entity before the state change is written.
                employeeAbsenteeController.AbsenteeRequestHasToBeAccepted(entity);

                employeeAbsenteeController.IntersectingAbsentee(entity);

                ViewBag.EmployeeAbsenteeId = id;

                // The route id is copied into AbsenteeId so the update targets the record named in
                // the route, not whatever id the post carried.
                entity.AbsenteeId = id;
                entity.RealisationState = AbsenteeStateEnum.Canceled;
                EmployeeAbsenteeDAO.UpdateTransaction(entity);

                int processId = 0;
                string oldRecord = string.Empty;

                var absenteeDuration = string.Empty;

                // On this path the mail duration is built from the realisation amounts, not from
                // the requested ones.
                if (entity.RealisationDays != null && entity.RealisationDays > 0 && entity.RealisationDays != null)
                {
                    absenteeDuration = entity.RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.DAY);
                }
                if (entity.RealisationHours != null && entity.RealisationHours > 0 && entity.RealisationHours != null)
                {
                    absenteeDuration = absenteeDuration + entity.RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.HOUR);

                }
                if (entity.RealMinute != null && entity.RealMinute > 0 && entity.RealMinute != null)
                {
                    absenteeDuration = absenteeDuration + entity.RealMinute + " " + NLanguageResource.Translate(LangEmployee.MINUTE);
                }

                // The description is tagged Cancelled and sent with the MAIL_ABSENTEETAKE_CANCEL
                // template.
                string newRecord = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate,
                                    processId, absenteeDuration, AbsenteeMailStateEnum.Cancelled);
                employeeAbsenteeController.SendAbsenteeMail(LangEmployee.MAIL_ABSENTEETAKE_CANCEL, newRecord,
               entity.AbsenteeId, MailTo.NETREPORTS, entity, false);

                return
                       JavaScript("TransactionInsertCompleted();");
            }
        }

        /// <summary>
        /// Mirrors CancelAbsenteeRequest with the same begin-time lock. It sets the realisation
        /// state back to Waiting, tags the description RemoveCancellation and uses the same cancel
        /// mail template key.
        /// </summary>
        [HttpPost]
        public ActionResult RemoveCancellation(int id, AbsenteeEntity entity)
        {
            if (DateTime.Now >= entity.AbsenteeBeginDate)
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.CANNOT_CHANGE_STATE));
                entity = BaseDAO.Get<AbsenteeEntity>(id);
                AbsenteeDAO.CalculateState(entity);
                return View("EditRequest", entity);
            }
            else
            {
                var employeeAbsenteeController = new EmployeeAbsenteeController();

                employeeAbsenteeController.AbsenteeRequestHasToBeAccepted(entity);

                employeeAbsenteeController.IntersectingAbsentee(entity);

                ViewBag.EmployeeAbsenteeId = id;

                entity.AbsenteeId = id;
                entity.RealisationState = AbsenteeStateEnum.Waiting;
                EmployeeAbsenteeDAO.UpdateTransaction(entity);

                int processId = 0;
                string oldRecord = string.Empty;

                var absenteeDuration = string.Empty;

                if (entity.RealisationDays != null && entity.RealisationDays > 0 && entity.RealisationDays != null)
                {
                    absenteeDuration = entity.RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.DAY);
                }
                if (entity.RealisationHours != null && entity.RealisationHours > 0 && entity.RealisationHours != null)
                {
                    absenteeDuration = absenteeDuration + entity.RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.HOUR);

                }
                if (entity.RealMinute != null && entity.RealMinute > 0 && entity.RealMinute != null)
                {
                    absenteeDuration = absenteeDuration + entity.RealMinute + " " + NLanguageResource.Translate(LangEmployee.MINUTE);

                }

                string newRecord = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate,
                                    processId, absenteeDuration, AbsenteeMailStateEnum.RemoveCancellation);
                employeeAbsenteeController.SendAbsenteeMail(LangEmployee.MAIL_ABSENTEETAKE_CANCEL, newRecord,
               entity.AbsenteeId, MailTo.NETREPORTS, entity, false);

                return
                       JavaScript("TransactionInsertCompleted();");
            }
        }

        /// <summary>
        /// Saves edits to a request after several checks: consolidated record, overlap, required
        /// reason, minute range and the payroll max-usage check. The row is updated and a mail sent
        /// only when none of these ends the action first.
        /// </summary>
        [HttpPost]
        public ActionResult Update(int id, AbsenteeEntity entity)
        {
            ViewBag.EmployeeAbsenteeId = id;

            // PersonState is kept aside so the consolidated-record branch can restore it on the
            // reloaded entity.
            string pState = entity.PersonState;
            EmployeeAbsenteeController eac =
                            new EmployeeAbsenteeController();

            // Each rejection here reloads the stored record, so the redisplayed form drops the
            // unsaved edits.
            if (EmployeeAbsenteeDAO.IsAConsolidatedAbsenteeRecord(entity))
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.CANNOT_CHOOSE_AS_RECORD_CONSOLIDATED));
                entity = BaseDAO.Get<AbsenteeEntity>(id);
                AbsenteeDAO.CalculateState(entity);
                entity.PersonState = pState;
                return View("EditRequest", entity);
            }

            if (eac.IntersectingAbsentee(entity))
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.THE_SELECTED_ABSENTEE_RECORD_INTERSECTED_WITH_AN_OTHER_RECORD));

                entity = BaseDAO.Get<AbsenteeEntity>(id);
                AbsenteeDAO.CalculateState(entity);

                return View("EditRequest", entity);
            }

            entity.AbsenteeId = id;

            // Whether a reason is required depends on the absence type. When it is missing, the
            // reason on the reloaded entity is cleared so the form shows that field empty.
            if (CheckReasonCodeRequired(entity.AbsenceType.Code) && entity.AbsenceTypeReason.Code == null)
            {
                ModelState.Clear();
                ModelState.AddModelError("AbsenteeReason", NLanguageResource.Translate(LangAbsence.ABSENCETYPEREASON_NULL_ERROR));
                entity = BaseDAO.Get<AbsenteeEntity>(id);
                AbsenteeDAO.CalculateState(entity);
                entity.AbsenceTypeReason = null;
                return View("EditRequest", entity);
            }



            var absenteeBeginDate = entity.AbsenteeBeginDate;
            var absenteeEndDate = entity.BackToWorkDate;

            #region check for unpaid absence max usage

            // When the form sent no day amount, it is computed from the absence type and the date
            // range through EmployeeAbsenteeController. RequestedDays then mirrors ReqDays on
            // every path.
            if (entity.ReqDays == null)
            {
                entity.ReqDays = Convert.ToDouble(eac.CalculateAbsenteeDuration(entity.EmployeeId, entity.AbsenceType.Code, entity.AbsenteeBeginDate, entity.BackToWorkDate, false));
            }
            entity.RequestedDays = entity.ReqDays;
            // Hours are synced in both directions: whichever of RequestedHours and ReqHours was
            // posted fills the other.
            if (entity.RequestedHours == null)
            {
                entity.RequestedHours = entity.ReqHours;
            }
            if (entity.ReqHours == null)
            {
                entity.ReqHours = entity.RequestedHours;
            }

            // The duration type is read from the hidden field RequestedDurationTypeHidden, which
            // must be present in the request.
            entity.RequestedDurationType = Request["RequestedDurationTypeHidden"].ToString();

            // doubledays holds the total duration in minutes, counting a day as 480 and an hour as
            // 60. For example, 1.5 days, 2 hours and 30 minutes give 720 + 120 + 30 = 870.
            double doubledays = 0;
            if (entity.RequestedDays != null)
            {
                doubledays = (double)entity.RequestedDays * 480;
            }
            if (entity.RequestedHours != null)
            {
                doubledays = doubledays + (double)entity.RequestedHours * 60;
            }
            if (entity.RequestedMinute != null)
            {
                // Minutes from 0 to 60 inclusive are added. Any other value stops the update with
                // an error on BeginDate and returns the action's default view.
                if (entity.RequestedMinute <= 60 && entity.RequestedMinute >= 0)
                {
                    doubledays = doubledays + (double)entity.RequestedMinute;
                }
                else
                {
                    ModelState.AddModelError("BeginDate",
                        NLanguageResource.Translate(LangAbsence.ABSENT_MINUTE_ENTERED_ERROR));
                    return View(entity);

                }

            }



            try
            {
                // The payroll integration is chosen by the configured integration mode, looked up
                // in PayrollMode.BusineeClasses and created through CalculationHelper.
                IPayrollIntegration payrollIntegrationSync = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);

                var maxUsageWarningType = payrollIntegrationSync.GetAbsenceWarningType(entity.EmployeeId);

                // A warning type of Continue skips the max-usage check entirely and goes straight
                // to saving.
                if (maxUsageWarningType != WarningTypeEnum.Continue)
                {
                    AbsenteeMaxUsageModel maxUsageControl = new AbsenteeMaxUsageModel();

                    // For a same-day absence with positive hours, the hour amount is checked. In
                    // every other case the day amount is passed, and it must not be null for the
                    // cast to succeed.
                    if (entity.AbsenteeBeginDate.Equals(entity.BackToWorkDate))
                    {
                        if (entity.RequestedHours != null && entity.RequestedHours > 0 && entity.RequestedHours != null)
                        {
                            maxUsageControl = new AbsenceBusiness().CheckMaxUsageControl(entity.EmployeeId, new AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId,
                            entity.RequestedDurationType, doubledays, (double)entity.RequestedHours, entity.AbsenteeBeginDate, HRWebConfiguration.PayrollIntegrationMode);

                        }
                        else
                        {
                            maxUsageControl = new AbsenceBusiness().CheckMaxUsageControl(entity.EmployeeId, new AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId,
                             entity.RequestedDurationType, doubledays, (double)entity.RequestedDays, entity.AbsenteeBeginDate, HRWebConfiguration.PayrollIntegrationMode);

                        }
                    }
                    else
                    {
                        maxUsageControl = new AbsenceBusiness().CheckMaxUsageControl(entity.EmployeeId, new AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId,
                         entity.RequestedDurationType, doubledays, (double)entity.RequestedDays, entity.AbsenteeBeginDate, HRWebConfiguration.PayrollIntegrationMode);

                    }


                    // A system error is shown as a browser alert, and nothing is saved.
                    // string.Format fills the description's placeholders with the absence type
                    // name before it is encoded.
                    if (MaxUsageControlEnum.SystemErrorClosedXMLMessage == maxUsageControl.Type)
                    {
                        string script = "alert('" + System.Web.HttpUtility.JavaScriptStringEncode(string.Format(maxUsageControl.Description, entity.AbsenceType.Name)) + "');";
                        return this.JavaScript(script);
                    }
                    
                    // Only the Over and EmployeeNoCompatiblePositionWarning results look at the
                    // warning type. Any other result falls through to the save below.
                    if (MaxUsageControlEnum.Over == maxUsageControl.Type || MaxUsageControlEnum.EmployeeNoCompatiblePositionWarning == maxUsageControl.Type)
                    {
                        if (maxUsageWarningType == WarningTypeEnum.Cancel)
                        {
                            // Cancel blocks the update and shows the check's description on the
                            // edit form.
                            ModelState.AddModelError("BeginDate", maxUsageControl.Description);
                            return View("EditRequest", entity);

                        }
                        else if (maxUsageWarningType == WarningTypeEnum.Alert)
                        {
                            // Alert returns a confirm dialog instead of saving. If the user
                            // agrees, the browser posts the request's fields to UpdateAbsence on
                            // the EmployeeAbsentee controller, and this request ends without
                            // writing anything. A warning type other than Cancel or Alert falls
                            // through to the save.
                            string script = "if (confirm('" + NLanguageResource.Translate(LangAbsence.WARNING_CONFIRM_OPERATION) + " \\r\\n" +
                                            System.Web.HttpUtility.JavaScriptStringEncode(maxUsageControl.Description) +
                                            "')) $.post('" +
                                            Url.Action("UpdateAbsence", "../Employee/EmployeeAbsentee") +
                                            "',  {AbsenteeTypeId:" + entity.AbsenteeTypeId +
                                            ",AbsenteeId:" + entity.AbsenteeId +
                                            ",EmployeeId:" + entity.EmployeeId +
                                            ",AbsenteeBeginDate:'" + entity.AbsenteeBeginDate.ToShortDateString() + "'" +
                                            ",BackToWorkDate:'" + entity.BackToWorkDate.ToShortDateString() + "'";

                            // Days are sent only when the duration type equals the literal "Gün".
                            // They are written in invariant culture, so 1.5 keeps its decimal
                            // point and stays a valid number in the script's object literal.
                            if (entity.RequestedDurationType.Equals("Gün"))
                            {
                                script += ",RequestedDays:" + Convert.ToString(entity.RequestedDays, System.Globalization.CultureInfo.InvariantCulture);
                            }
                            if (entity.RequestedHours != null && entity.RequestedHours > 0 && entity.RequestedHours != null)
                            {
                                script += ",RequestedHours:" + entity.RequestedHours;
                            }

                            if (entity.RequestedMinute != null && entity.RequestedMinute > 0 && entity.RequestedMinute != null)
                            {
                                script += ",RequestedMinute:" + entity.RequestedMinute;
                            }

                            // The duration type and the check's description are
                            // JavaScript-string-encoded so that quotes in them cannot end the
                            // script's string literals.
                            script += ",RequestedDurationType:'" + System.Web.HttpUtility.JavaScriptStringEncode(entity.RequestedDurationType) + "'";

                            // A reason id is sent only when it is positive.
                            if (entity.AbsenceTypeReasonId > 0 && entity.AbsenceTypeReasonId != null)
                            {
                                script = script + ",AbsenceTypeReasonId:" + entity.AbsenceTypeReasonId;
                            }
                            script = script + "});";

                            return this.JavaScript(script);
                        }
                    }
                }
            }
            catch (MigrationException e)
            {
                // A MigrationException from the integration shows its message as a form-level
                // error on the default view.
                ModelState.AddModelError("", e.Message);
                return View(entity);
            }

            #endregion
            // Reached only when no check ended the action. The duration text below takes days from
            // ReqDays but hours and minutes from RequestedHours and RequestedMinute.
            EmployeeAbsenteeDAO.UpdateTransaction(entity);

            int processId = 0;
            string oldRecord = string.Empty;

            var absenteeDuration = string.Empty;

            if (entity.ReqDays != null && entity.ReqDays > 0 && entity.ReqDays != null)
            {
                absenteeDuration = entity.ReqDays + " " + NLanguageResource.Translate(LangHRCommon.DAY);
            }
            if (entity.RequestedHours != null && entity.RequestedHours > 0 && entity.RequestedHours != null)
            {
                absenteeDuration = absenteeDuration + entity.RequestedHours + " " + NLanguageResource.Translate(LangHRCommon.HOUR);
            }
            if (entity.RequestedMinute != null && entity.RequestedMinute > 0 && entity.RequestedMinute != null)
            {
                absenteeDuration = absenteeDuration + entity.RequestedMinute + " " + NLanguageResource.Translate(LangEmployee.MINUTE);
            }

            // The description is tagged Update and mailed with the MAIL_ABSENTEETAKE_UPDATE
            // template.
            string newRecord = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate,
                                                                                processId, absenteeDuration, AbsenteeMailStateEnum.Update);
            eac.SendAbsenteeMail(LangEmployee.MAIL_ABSENTEETAKE_UPDATE, newRecord,
           entity.AbsenteeId, MailTo.NETREPORTS, entity, false);


            return
                   JavaScript("TransactionInsertCompleted();");



        }

        /// <summary>
        /// Marks an absence as used with the posted realisation values. While the back-to-work date
        /// is today or later, it first asks the user to confirm and leaves the saving to
        /// SaveAbsenteeAsUsedAfterApproval.
        /// </summary>
        [HttpPost]
        public ActionResult SaveAbsenteeAsUsed(int id, AbsenteeEntity entity)
        {
            // The posted realisation values are captured first and written back after the helper
            // calls. The stored record therefore carries exactly what was posted, whatever those
            // calls do to the entity.
            DateTime? realisationBeginDate = entity.RealisationBeginDate;
            DateTime? realisationBackToWorkDate = entity.RealisationBackToWorkDate;
            double? realisationDays = entity.RealisationDays;
            double? realisationHours = entity.RealisationHours;
            int? realisationMinute = entity.RealMinute;
            string realisationDurationType = entity.RealisationDurationType;

            if (entity.BackToWorkDate >= DateTime.Today)
            {
                // The confirm script reposts only id and the realisation fields, so
                // SaveAbsenteeAsUsedAfterApproval sees AbsenteeId 0 and reloads the record. Days
                // are written in invariant culture so a fraction keeps its decimal point.
                string script = "if (confirm('" + NLanguageResource.Translate(LangEmployee.ABSENTEERECORD_APPROVE_RECORD_CONFIRM) + "')) $.post('" +
                                Url.Action("SaveAbsenteeAsUsedAfterApproval", "../B2E/Absentee") +
                                "', {id:" + id + ",RealisationBeginDate:'" + realisationBeginDate.ToDateTime().ToShortDateString() + "'" +
                                ",RealisationBackToWorkDate:'" + realisationBackToWorkDate.ToDateTime().ToShortDateString() + "'" +
                                ",RealisationDays:" + Convert.ToString(realisationDays, System.Globalization.CultureInfo.InvariantCulture) +
                                ",RealisationHours:" + realisationHours + 
                                ",RealMinute:" + realisationMinute;

                if (entity.RealisationDurationType != null)
                {
                    script += ",RealisationDurationType:'" + System.Web.HttpUtility.JavaScriptStringEncode(entity.RealisationDurationType) + "'";
                }

                script = script + "});";

                return this.JavaScript(script);
            }
            else
            {
                var employeeAbsenteeController = new EmployeeAbsenteeController();

                employeeAbsenteeController.AbsenteeRequestHasToBeAccepted(entity);

                employeeAbsenteeController.IntersectingAbsentee(entity);

                ViewBag.EmployeeAbsenteeId = id;

                entity.AbsenteeId = id;
                entity.RealisationState = AbsenteeStateEnum.Used;
                entity.RealisationBeginDate = realisationBeginDate;
                entity.RealisationBackToWorkDate = realisationBackToWorkDate;
                entity.RealisationDays = realisationDays;
                entity.RealisationHours = realisationHours;
                entity.RealMinute = realisationMinute;
                entity.RealisationDurationType = realisationDurationType;
                EmployeeAbsenteeDAO.UpdateTransaction(entity);

                int processId = 0;
                string oldRecord = string.Empty;

                var absenteeDuration = string.Empty;

                if (entity.RealisationDays != null && entity.RealisationDays > 0 && entity.RealisationDays != null)
                {
                    absenteeDuration = entity.RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.DAY);
                }
                if (entity.RealisationHours != null && entity.RealisationHours > 0 && entity.RealisationHours != null)
                {
                    absenteeDuration = absenteeDuration + entity.RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.HOUR);

                }
                if (entity.RealMinute != null && entity.RealMinute > 0 && entity.RealMinute != null)
                {
                    absenteeDuration = absenteeDuration + entity.RealMinute + " " + NLanguageResource.Translate(LangEmployee.MINUTE);

                }

                // Convert.ToDateTime turns a null realisation date into DateTime.MinValue, so
                // AddDescription gets a value even when a date is missing.
                string newRecord = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, Convert.ToDateTime(entity.RealisationBeginDate), Convert.ToDateTime(entity.RealisationBackToWorkDate),
                                                                                    processId, absenteeDuration, AbsenteeMailStateEnum.Used);
                employeeAbsenteeController.SendAbsenteeMail(LangEmployee.MAIL_ABSENTEETAKE_REALISATION, newRecord,
               entity.AbsenteeId, MailTo.NETREPORTS, entity, false);

                return
                       JavaScript("TransactionInsertCompleted();");
            }



        }

        /// <summary>
        /// Receives the confirmation posted by SaveAbsenteeAsUsed. It applies no date check and
        /// saves the record as Used.
        /// </summary>
        [HttpPost]
        public ActionResult SaveAbsenteeAsUsedAfterApproval(int id, AbsenteeEntity entity)
        {
            DateTime? realisationBeginDate = entity.RealisationBeginDate;
            DateTime? realisationBackToWorkDate = entity.RealisationBackToWorkDate;
            double? realisationDays = entity.RealisationDays;
            double? realisationHours = entity.RealisationHours;
            int? realisationMinute = entity.RealMinute;
            string realisationDurationType = entity.RealisationDurationType;

            // An AbsenteeId of 0 means only the realisation fields were posted. The stored record
            // is loaded and the posted values are laid over it.
            if (entity.AbsenteeId == 0)
            {
                entity = BaseDAO.Get<AbsenteeEntity>(id);
            }

            entity.RealisationBeginDate = realisationBeginDate;
            entity.RealisationBackToWorkDate = realisationBackToWorkDate;
            entity.RealisationDays = realisationDays;
            entity.RealisationHours = realisationHours;
            entity.RealMinute = realisationMinute;
            entity.RealisationDurationType = realisationDurationType;

            var employeeAbsenteeController = new EmployeeAbsenteeController();

            employeeAbsenteeController.AbsenteeRequestHasToBeAccepted(entity);

            employeeAbsenteeController.IntersectingAbsentee(entity);

            ViewBag.EmployeeAbsenteeId = id;

            entity.AbsenteeId = id;
            entity.RealisationState = AbsenteeStateEnum.Used;
            EmployeeAbsenteeDAO.UpdateTransaction(entity);

            int processId = 0;
            string oldRecord = string.Empty;

            var absenteeDuration = string.Empty;

            if (entity.RealisationDays != null && entity.RealisationDays > 0 && entity.RealisationDays != null)
            {
                absenteeDuration = entity.RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.DAY);
            }
            if (entity.RealisationHours != null && entity.RealisationHours > 0 && entity.RealisationHours != null)
            {
                absenteeDuration = absenteeDuration + entity.RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.HOUR);

            }
            if (entity.RealMinute != null && entity.RealMinute > 0 && entity.RealMinute != null)
            {
                absenteeDuration = absenteeDuration + entity.RealMinute + " " + NLanguageResource.Translate(LangEmployee.MINUTE);

            }

            string newRecord = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, Convert.ToDateTime(entity.RealisationBeginDate), Convert.ToDateTime(entity.RealisationBackToWorkDate),
                                                                                processId, absenteeDuration, AbsenteeMailStateEnum.Used);
            employeeAbsenteeController.SendAbsenteeMail(LangEmployee.MAIL_ABSENTEETAKE_REALISATION, newRecord,
           entity.AbsenteeId, MailTo.NETREPORTS, entity, false);

            return
                   JavaScript("TransactionInsertCompleted();");
        }

        /// <summary>
        /// Rewrites the realisation values and saves the record as Used, but refuses once the
        /// absence has begun. It follows the same capture-and-reapply order as SaveAbsenteeAsUsed.
        /// </summary>
        [HttpPost]
        public ActionResult UpdateRealisation(int id, AbsenteeEntity entity)
        {
            DateTime? realisationBeginDate = entity.RealisationBeginDate;
            DateTime? realisationBackToWorkDate = entity.RealisationBackToWorkDate;
            double? realisationDays = entity.RealisationDays;
            double? realisationHours = entity.RealisationHours;
            int? realisationMinute = entity.RealMinute;
            string realisationDurationType = entity.RealisationDurationType;

            // When the post lacked an id, the begin-time check below runs on the reloaded record,
            // so the stored begin date decides.
            if (entity.AbsenteeId == 0)
            {
                entity = BaseDAO.Get<AbsenteeEntity>(id);
            }

            if (DateTime.Now >= entity.AbsenteeBeginDate)
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.CANNOT_CHANGE_STATE));
                entity = BaseDAO.Get<AbsenteeEntity>(id);
                AbsenteeDAO.CalculateState(entity);
                return View("EditRequest", entity);
            }
            else
            {
                var employeeAbsenteeController = new EmployeeAbsenteeController();

                employeeAbsenteeController.AbsenteeRequestHasToBeAccepted(entity);

                employeeAbsenteeController.IntersectingAbsentee(entity);

                ViewBag.EmployeeAbsenteeId = id;

                entity.AbsenteeId = id;
                entity.RealisationState = AbsenteeStateEnum.Used;
                entity.RealisationBeginDate = realisationBeginDate;
                entity.RealisationBackToWorkDate = realisationBackToWorkDate;
                entity.RealisationDays = realisationDays;
                entity.RealisationHours = realisationHours;
                entity.RealMinute = realisationMinute;
                entity.RealisationDurationType = realisationDurationType;
                EmployeeAbsenteeDAO.UpdateTransaction(entity);

                int processId = 0;
                string oldRecord = string.Empty;

                var absenteeDuration = string.Empty;

                if (entity.RealisationDays != null && entity.RealisationDays > 0 && entity.RealisationDays != null)
                {
                    absenteeDuration = entity.RealisationDays + " " + NLanguageResource.Translate(LangHRCommon.DAY);
                }
                if (entity.RealisationHours != null && entity.RealisationHours > 0 && entity.RealisationHours != null)
                {
                    absenteeDuration = absenteeDuration + entity.RealisationHours + " " + NLanguageResource.Translate(LangHRCommon.HOUR);

                }
                if (entity.RealMinute != null && entity.RealMinute > 0 && entity.RealMinute != null)
                {
                    absenteeDuration = absenteeDuration + entity.RealMinute + " " + NLanguageResource.Translate(LangEmployee.MINUTE);

                }

                string newRecord = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, Convert.ToDateTime(entity.RealisationBeginDate), Convert.ToDateTime(entity.RealisationBackToWorkDate),
                                                                                    processId, absenteeDuration, AbsenteeMailStateEnum.UpdateRealisation);
                employeeAbsenteeController.SendAbsenteeMail(LangEmployee.MAIL_ABSENTEETAKE_UPDATE_REALISATION, newRecord,
               entity.AbsenteeId, MailTo.NETREPORTS, entity, false);

                return
                       JavaScript("TransactionInsertCompleted();");
            }


        }

        /// <summary>
        /// Clears the realisation and sets the record back to Waiting, but refuses once the absence
        /// has begun.
        /// </summary>
        [HttpPost]
        public ActionResult RemoveRealisation(int id, AbsenteeEntity entity)
        {
            if (entity.AbsenteeId == 0)
            {
                entity = BaseDAO.Get<AbsenteeEntity>(id);
            }

            if (DateTime.Now >= entity.AbsenteeBeginDate)
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.CANNOT_CHANGE_STATE));
                entity = BaseDAO.Get<AbsenteeEntity>(id);
                AbsenteeDAO.CalculateState(entity);
                return View("EditRequest", entity);
            }
            else
            {
                var employeeAbsenteeController = new EmployeeAbsenteeController();

                employeeAbsenteeController.AbsenteeRequestHasToBeAccepted(entity);

                employeeAbsenteeController.IntersectingAbsentee(entity);

                ViewBag.EmployeeAbsenteeId = id;

                entity.AbsenteeId = id;

                int processId = 0;
                string oldRecord = string.Empty;

                var absenteeDuration = string.Empty;

                // On this path the mail duration comes from the requested amounts, not from the
                // realisation amounts.
                if (entity.RequestedDays != null && entity.RequestedDays > 0 && entity.RequestedDays != null)
                {
                    absenteeDuration = entity.RequestedDays + " " + NLanguageResource.Translate(LangHRCommon.DAY);
                }
                if (entity.RequestedHours != null && entity.RequestedHours > 0 && entity.RequestedHours != null)
                {
                    absenteeDuration = absenteeDuration + entity.RequestedHours + " " + NLanguageResource.Translate(LangHRCommon.HOUR);

                }
                if (entity.RequestedMinute != null && entity.RequestedMinute > 0 && entity.RequestedMinute != null)
                {
                    absenteeDuration = absenteeDuration + entity.RequestedMinute + " " + NLanguageResource.Translate(LangEmployee.MINUTE);

                }

                // The description and mail are produced before the realisation fields are cleared,
                // so they still carry the realisation dates. If the fields were cleared first,
                // Convert.ToDateTime would give DateTime.MinValue for both dates.
                string newRecord = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, Convert.ToDateTime(entity.RealisationBeginDate), Convert.ToDateTime(entity.RealisationBackToWorkDate),
                                                                                    processId, absenteeDuration, AbsenteeMailStateEnum.RemoveRealisation);
                employeeAbsenteeController.SendAbsenteeMail(LangEmployee.MAIL_ABSENTEETAKE_DELETE_REALISATION, newRecord,
               entity.AbsenteeId, MailTo.NETREPORTS, entity, false);


                // Only the dates, amounts and state are reset; RealisationDurationType keeps its
                // old value.
                entity.RealisationState = AbsenteeStateEnum.Waiting;
                entity.RealisationBeginDate = null;
                entity.RealisationBackToWorkDate = null;
                entity.RealisationDays = null;
                entity.RealisationHours = null;
                entity.RealMinute = null;

                EmployeeAbsenteeDAO.UpdateTransaction(entity);
                return
                       JavaScript("TransactionInsertCompleted();");
            }
        }

        #endregion
        #region Onay
        /// <summary>
        /// HasApprovalDef is asked about today's date for the request-approval process type. The
        /// finally block disposes the approval object even when the call throws.
        /// </summary>
        public ActionResult AbsenteeOperations(string id)
        {
            ViewBag.EmployeeId = id;
            ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.ABS_REQ);
            try
            {
                ViewBag.HasApprovalDef = approvalBusiness.HasApprovalDef(DateTime.Today);
            }
            finally
            {
                if (approvalBusiness != null)
                    approvalBusiness.Dispose();

            }

            return View();
        }

        /// <summary>
        /// Same as AbsenteeOperations, rendered with this action's own view.
        /// </summary>
        public ActionResult EmployeeAbsenteeOperations(string id)
        {
            ViewBag.EmployeeId = id;
            ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.ABS_REQ);
            try
            {
                ViewBag.HasApprovalDef = approvalBusiness.HasApprovalDef(DateTime.Today);
            }
            finally
            {
                if (approvalBusiness != null)
                    approvalBusiness.Dispose();

            }

            return View();
        }

        public ActionResult AllWaitingAbsentees(int? id)
        {
            ViewBag.EmployeeId = id;

            return View();
        }


        /// <summary>
        /// The date filters keep only absences that lie wholly inside the range: begin on or after
        /// startDate and back-to-work on or before endDate. An absence from day 3 to day 10 shows
        /// for a range of days 1 to 15 but not for days 5 to 15.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAllWaitingAbsentees(int? id, DateTime? startDate, DateTime? endDate, GridCommand command)
        {
            // The list is fixed to InternalState 1. The sibling list actions below differ mainly
            // in this state value.
            command.FilterDescriptors.Add(new FilterDescriptor("InternalState", FilterOperator.IsEqualTo, (byte)1));
            command.FilterDescriptors.Add(new FilterDescriptor("AbsenteeBeginDate", FilterOperator.IsGreaterThanOrEqualTo, startDate));
            command.FilterDescriptors.Add(new FilterDescriptor("BackToWorkDate", FilterOperator.IsLessThanOrEqualTo, endDate));
            if (!AbsenteeDAO.IsHrAdmin())
            {
                // one who is no HR admin sees the leaves of his own subordinates, whatever id is asked
                id = AbsenteeDAO.EmployeeId();
                if (id != null)
                {
                    var filterSubordinateTransations = new CompositeFilterDescriptor
                    {
                        LogicalOperator = FilterCompositionLogicalOperator.Or,
                        FilterDescriptors =
                           {
                               new FilterDescriptor("SupervisorId", FilterOperator.IsEqualTo, id),
                           }
                    };

                    command.FilterDescriptors.Add(filterSubordinateTransations);
                }
            }


            IList<SortDescriptor> sortList = null;

            // Absences are listed oldest first by begin date unless the grid sends its own sort.
            // Every state list in this region uses this default.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = "AbsenteeBeginDate",
                        SortDirection = ListSortDirection.Ascending
                    }
                };
            }

            PageOf<B2EAbsenteeEntity> absenteeTransactions = CommonDAO.GetEntitiesByFilterAlias<B2EAbsenteeEntity>(command.FilterDescriptors, command.Page,
                                                                                                                            command.PageSize, sortList);

            // All state lists in this region render under the grid name "List".
            return GridViewModel(new NGridData<B2EAbsenteeEntity>("List", absenteeTransactions));
        }

        public ActionResult ConfirmedAbsentees(int? id)
        {
            ViewBag.EmployeeId = id;

            return View();
        }

        /// <summary>
        /// Uses the same date filters, supervisor restriction and default sort as
        /// _GetAllWaitingAbsentees, with InternalState 6.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetConfirmedAbsentees(int? id, DateTime? startDate, DateTime? endDate, GridCommand command)
        {
            command.FilterDescriptors.Add(new FilterDescriptor("InternalState", FilterOperator.IsEqualTo, (byte)6));
            command.FilterDescriptors.Add(new FilterDescriptor("AbsenteeBeginDate", FilterOperator.IsGreaterThanOrEqualTo, startDate));
            command.FilterDescriptors.Add(new FilterDescriptor("BackToWorkDate", FilterOperator.IsLessThanOrEqualTo, endDate));
            if (!AbsenteeDAO.IsHrAdmin())
            {
                // one who is no HR admin sees the leaves of his own subordinates, whatever id is asked
                id = AbsenteeDAO.EmployeeId();
                if (id != null)
                {
                    var filterSubordinateTransations = new CompositeFilterDescriptor
                    {
                        LogicalOperator = FilterCompositionLogicalOperator.Or,
                        FilterDescriptors =
                           {
                               new FilterDescriptor("SupervisorId", FilterOperator.IsEqualTo, id),
                           }
                    };

                    command.FilterDescriptors.Add(filterSubordinateTransations);
                }
            }


            IList<SortDescriptor> sortList = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = "AbsenteeBeginDate",
                        SortDirection = ListSortDirection.Ascending
                    }
                };
            }

            PageOf<B2EAbsenteeEntity> absenteeTransactions = CommonDAO.GetEntitiesByFilterAlias<B2EAbsenteeEntity>(command.FilterDescriptors, command.Page,
                                                                                                                            command.PageSize, sortList);

            return GridViewModel(new NGridData<B2EAbsenteeEntity>("List", absenteeTransactions));
        }

        public ActionResult RejectedAbsentees(int? id)
        {
            ViewBag.EmployeeId = id;

            return View();
        }

        /// <summary>
        /// Uses the same date filters, supervisor restriction and default sort as
        /// _GetAllWaitingAbsentees, with InternalState 2.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetRejectedAbsentees(int? id, DateTime? startDate, DateTime? endDate, GridCommand command)
        {
            command.FilterDescriptors.Add(new FilterDescriptor("InternalState", FilterOperator.IsEqualTo, (byte)2));
            command.FilterDescriptors.Add(new FilterDescriptor("AbsenteeBeginDate", FilterOperator.IsGreaterThanOrEqualTo, startDate));
            command.FilterDescriptors.Add(new FilterDescriptor("BackToWorkDate", FilterOperator.IsLessThanOrEqualTo, endDate));
            if (!AbsenteeDAO.IsHrAdmin())
            {
                // one who is no HR admin sees the leaves of his own subordinates, whatever id is asked
                id = AbsenteeDAO.EmployeeId();
                if (id != null)
                {
                    var filterSubordinateTransations = new CompositeFilterDescriptor
                    {
                        LogicalOperator = FilterCompositionLogicalOperator.Or,
                        FilterDescriptors =
                           {
                               new FilterDescriptor("SupervisorId", FilterOperator.IsEqualTo, id),
                           }
                    };

                    command.FilterDescriptors.Add(filterSubordinateTransations);
                }
            }


            IList<SortDescriptor> sortList = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = "AbsenteeBeginDate",
                        SortDirection = ListSortDirection.Ascending
                    }
                };
            }

            PageOf<B2EAbsenteeEntity> absenteeTransactions = CommonDAO.GetEntitiesByFilterAlias<B2EAbsenteeEntity>(command.FilterDescriptors, command.Page,
                                                                                                                            command.PageSize, sortList);

            return GridViewModel(new NGridData<B2EAbsenteeEntity>("List", absenteeTransactions));
        }


        public ActionResult CancelledAbsentees(int? id)
        {
            ViewBag.EmployeeId = id;

            return View();
        }

        /// <summary>
        /// Uses the same date filters, supervisor restriction and default sort as
        /// _GetAllWaitingAbsentees, with InternalState 7.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCancelledAbsentees(int? id, DateTime? startDate, DateTime? endDate, GridCommand command)
        {
            command.FilterDescriptors.Add(new FilterDescriptor("InternalState", FilterOperator.IsEqualTo, (byte)7));
            command.FilterDescriptors.Add(new FilterDescriptor("AbsenteeBeginDate", FilterOperator.IsGreaterThanOrEqualTo, startDate));
            command.FilterDescriptors.Add(new FilterDescriptor("BackToWorkDate", FilterOperator.IsLessThanOrEqualTo, endDate));
            if (!AbsenteeDAO.IsHrAdmin())
            {
                // one who is no HR admin sees the leaves of his own subordinates, whatever id is asked
                id = AbsenteeDAO.EmployeeId();
                if (id != null)
                {
                    var filterSubordinateTransations = new CompositeFilterDescriptor
                    {
                        LogicalOperator = FilterCompositionLogicalOperator.Or,
                        FilterDescriptors =
                           {
                               new FilterDescriptor("SupervisorId", FilterOperator.IsEqualTo, id),
                           }
                    };

                    command.FilterDescriptors.Add(filterSubordinateTransations);
                }
            }


            IList<SortDescriptor> sortList = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = "AbsenteeBeginDate",
                        SortDirection = ListSortDirection.Ascending
                    }
                };
            }

            PageOf<B2EAbsenteeEntity> absenteeTransactions = CommonDAO.GetEntitiesByFilterAlias<B2EAbsenteeEntity>(command.FilterDescriptors, command.Page,
                                                                                                                            command.PageSize, sortList);

            return GridViewModel(new NGridData<B2EAbsenteeEntity>("List", absenteeTransactions));
        }

        public ActionResult AcceptedRequested(int? id)
        {
            ViewBag.EmployeeId = id;

            // Uses the usage-approval process type ABS_USG, unlike the request-approval type
            // ABS_REQ used by AbsenteeOperations.
            ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.ABS_USG);

            try
            {
                ViewBag.HasApprovalDef = approvalBusiness.HasApprovalDef(DateTime.Today);
            }
            finally
            {
                if (approvalBusiness != null)
                    approvalBusiness.Dispose();

            }

            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAcceptedAbsentees(int? id, DateTime? startDate, DateTime? endDate, GridCommand command)
        {
            // One Or group collects the states to show: InternalState 3 or 4, plus 5 when no
            // usage-approval definition exists for today. With a definition, rows in state 5 are
            // left out; without one, they appear.
            var filterReqRealTransations = new CompositeFilterDescriptor
            {
                LogicalOperator = FilterCompositionLogicalOperator.Or,
                FilterDescriptors =
                           {
                               new FilterDescriptor("InternalState", FilterOperator.IsEqualTo, (byte)3),
                           }
            };
            // The approval object is disposed in the finally block whether or not HasApprovalDef
            // succeeds.
            ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.ABS_USG);

            try
            {
                if (approvalBusiness.HasApprovalDef(DateTime.Today) == false)
                {
                    filterReqRealTransations.FilterDescriptors.Add(new FilterDescriptor("InternalState", FilterOperator.IsEqualTo, (byte)5));
                }
            }
            finally
            {
                if (approvalBusiness != null)
                    approvalBusiness.Dispose();

            }


            filterReqRealTransations.FilterDescriptors.Add(new FilterDescriptor("InternalState", FilterOperator.IsEqualTo, (byte)4));
            // The state alternatives go in as one composite filter, so they stay grouped apart
            // from the date and supervisor filters added next.
            command.FilterDescriptors.Add(filterReqRealTransations);

            command.FilterDescriptors.Add(new FilterDescriptor("AbsenteeBeginDate", FilterOperator.IsGreaterThanOrEqualTo, startDate));
            command.FilterDescriptors.Add(new FilterDescriptor("BackToWorkDate", FilterOperator.IsLessThanOrEqualTo, endDate));
            if (!AbsenteeDAO.IsHrAdmin())
            {
                // one who is no HR admin sees the leaves of his own subordinates, whatever id is asked
                id = AbsenteeDAO.EmployeeId();
                if (id != null)
                {
                    var filterSubordinateTransations = new CompositeFilterDescriptor
                    {
                        LogicalOperator = FilterCompositionLogicalOperator.Or,
                        FilterDescriptors =
                           {
                               new FilterDescriptor("SupervisorId", FilterOperator.IsEqualTo, id),
                           }
                    };

                    command.FilterDescriptors.Add(filterSubordinateTransations);
                }
            }


            IList<SortDescriptor> sortList = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = "AbsenteeBeginDate",
                        SortDirection = ListSortDirection.Ascending
                    }
                };
            }

            PageOf<B2EAbsenteeEntity> absenteeTransactions = CommonDAO.GetEntitiesByFilterAlias<B2EAbsenteeEntity>(command.FilterDescriptors, command.Page,
                                                                                                                            command.PageSize, sortList);

            return GridViewModel(new NGridData<B2EAbsenteeEntity>("List", absenteeTransactions));
        }

        #endregion

        /// <summary>
        /// The code must match at least one absence type, because the first match is read by index
        /// with no check. Only that first match's ReasonCodeRequired setting is used.
        /// </summary>
        public bool CheckReasonCodeRequired(string code)
        {
            IList<AbsenceTypeEntity> I = BaseDAO.GetByExpression<AbsenceTypeEntity>(i => i.Code == code);

            if (I[0].ReasonCodeRequired == Dorlevel.HR.Entity.YesNoEnum.Yes)
            {
                return true;
            }
            return false;
        }



    }
}
