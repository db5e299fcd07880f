/*
 * Serves the screens that maintain absence definition masters and the detail values under each
 * master. The two grid actions turn a Telerik grid command into criteria, paging and ordering for
 * the business objects. When the grid sends no sort, they order by descending id. The add and edit
 * actions fill ViewBag select lists with the registered calculation and rule implementations, and
 * they rebuild those lists whenever a POST fails validation and the form is shown again. A
 * successful master change returns a script that calls TransactionCompleted with a grid name so
 * the page can refresh. Adding a detail value answers with JSON instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Order;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.Web.Configuration;
using Telerik.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums;

namespace Dorlevel.HR.Absent.Controllers
{
    /// <summary>
    /// The controller has no fields and builds every business object fresh inside each action, so
    /// actions share nothing beyond the current request's ViewBag and ModelState.
    /// </summary>
    public class AbsenceParameterController : NHrController
    {
        public ActionResult Index()
        {
            return View();
        }
        public override string PageTitle { get { return LangAbsence.AbsenteeDefinitionParameter.Translate(); } }

        [NActionAuthorize((short)413, 2, OperationType.Read)]
        public ActionResult ListAbsenceParameters()
        {
            // ListView is stored as the string form of a bool ("True" or "False"). It is "False"
            // only when exactly one view type exists, so zero or several view types both give
            // "True".
            if (new AbsenceViewType().GetAllAbsenceViewType().Count == 1)
            {
                ViewBag.ListView = false.ToString();
            }
            else
            {
                ViewBag.ListView = true.ToString();
            }
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAbsenceParameterList(GridCommand command)
        {

            IList<SortDescriptor> sortDescriptors;

            // With custom binding the grid hands over paging, sorting and filtering. A null or
            // empty sort list falls back to highest AbsenceDefMasterId first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                List<SortDescriptor> list = new List<SortDescriptor>();
                list.Add(new SortDescriptor { Member = "AbsenceDefMasterId", SortDirection = ListSortDirection.Descending });
                sortDescriptors = list;
            }
            // A view type filter on the ClockTimeAbsenceAndEarlyLeave code is appended to whatever
            // filters the client sent, so this grid lists only masters of that view type.
            command.FilterDescriptors.Add(new FilterDescriptor("ViewTypeId", FilterOperator.IsEqualTo, new AbsenceViewType().GetDtoByCode(AbsenteeViewTypeEnum.ClockTimeAbsenceAndEarlyLeave.ValueToString()).AbsenceViewTypeId));
            // Enum-typed filter and sort members are transformed against AbsenceDefMasterEntity
            // before they become criteria and an order list. Page and PageSize pass through
            // unchanged.
            var pageOf = new AbsenceDefMaster().GetAbsenceDefMaster(command.FilterDescriptors.TransformEnumFilterDescriptors<AbsenceDefMasterEntity>().ToNCriteria(), command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<AbsenceDefMasterEntity>().ToNOrderList());
            // The grid name matches the one the master add, edit and delete actions pass to
            // TransactionCompleted.
            return GridViewModel(new NGridData<AbsenceDefMasterDTO>("AbsenceParameterList", pageOf));
        }

        [NActionAuthorize((short)413, 2, OperationType.Read)]
        public ActionResult ListAbsenceValues(string id)
        {
            // The id arrives as a string. Convert.ToInt32 throws on non-numeric text and turns
            // null into 0. The master's DefinitionType chooses which classification values fill
            // ViewBag.List.
            var dto = new AbsenceDefMaster().GetDto(Convert.ToInt32(id));
            ViewBag.AbsenceDefMasterId = id;
            ViewBag.AbsenceDefMasterIdInt = Convert.ToInt32(id);
            // The using block disposes the classification business object as soon as the value
            // list is read.
            using (var employeeClassificationBusiness = new EmployeeClassificationBusiness())
            {
                ViewBag.List = employeeClassificationBusiness.GetDefTypeValueList(dto.DefinitionType);
            }
            var absenceBusiness = new AbsenceBusiness();
            ViewBag.WeekDayList = absenceBusiness.GetWeekDayList();
            ViewBag.UnitList = absenceBusiness.GetUnitList();
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAbsenceValueList(int absenceDefMasterId, GridCommand command)
        {
            // Every value query is restricted to the one master, whatever filters the grid adds.
            command.FilterDescriptors.Add(new FilterDescriptor("AbsenceDefMasterId", FilterOperator.IsEqualTo, absenceDefMasterId));
            IList<SortDescriptor> sortDescriptors;

            // Same sort fallback as the master grid, here on AbsenceDefDetailId descending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                List<SortDescriptor> list = new List<SortDescriptor>();
                list.Add(new SortDescriptor { Member = "AbsenceDefDetailId", SortDirection = ListSortDirection.Descending });
                sortDescriptors = list;
            }
            var pageOf = new AbsenceValue().GetAbsenceDefValues(command.FilterDescriptors.TransformEnumFilterDescriptors<AbsenceDefDetailEntity>().ToNCriteria(), command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<AbsenceDefDetailEntity>().ToNOrderList());
            return GridViewModel(new NGridData<AbsenceDefValuesDTO>("ListAbsenceValue", pageOf));
        }

        #region Parameter Actions

        [NActionAuthorize((short)413, 2, OperationType.Add)]
        public ActionResult AddMasterDefinition()
        {
            AbsenceDefMasterDTO dto = new AbsenceDefMasterDTO();
            var list = new List<IdCodeNameDTO>();
            // Three lists are built: value calculation, date calculation and rule implementations.
            // Only the rule list gets a leading entry with empty code and name, so the rule
            // dropdown offers a blank choice.
            list = CalculationHelper.GetImplementationList<IAbsenceValueCalculation>();
            var calculationTypeList = new SelectList(list, "Code", "Name");
            ViewBag.ListForCalculationType = calculationTypeList;
            list = new List<IdCodeNameDTO>();
            list = CalculationHelper.GetImplementationList<IAbsenceDateCalculation>();
            calculationTypeList = new SelectList(list, "Code", "Name");
            ViewBag.ListForCalculationDate = calculationTypeList;
            list = CalculationHelper.GetImplementationList<IAbsenceRule>();
            list.Insert(0, new IdCodeNameDTO { Code = string.Empty, Name = string.Empty });
            calculationTypeList = new SelectList(list, "Code", "Name");
            ViewBag.listForRuleDefinition = calculationTypeList;
            if (new AbsenceViewType().GetAllAbsenceViewType().Count == 1)
            {
                ViewBag.ListView = false.ToString();
            }
            else
            {
                ViewBag.ListView = true.ToString();
            }
            return View(dto);
        }

        [System.Web.Mvc.HttpPost]
        [NActionAuthorize((short)413, 2, OperationType.Add)]
        public ActionResult AddMasterDefinition(AbsenceDefMasterDTO model)
        {
            // On success the client receives JavaScript rather than a view. On failure the select
            // lists are rebuilt, because ViewBag does not carry over from the GET request.
            if (ModelState.IsValid)
            {
                new AbsenceDefMaster().Add(model);
                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", "AbsenceParameterList"));
            }
            var list = new List<IdCodeNameDTO>();
            list = CalculationHelper.GetImplementationList<IAbsenceValueCalculation>();
            var calculationTypeList = new SelectList(list, "Code", "Name");
            ViewBag.ListForCalculationType = calculationTypeList;
            list = new List<IdCodeNameDTO>();
            list = CalculationHelper.GetImplementationList<IAbsenceDateCalculation>();
            calculationTypeList = new SelectList(list, "Code", "Name");
            ViewBag.ListForCalculationDate = calculationTypeList;
            list = CalculationHelper.GetImplementationList<IAbsenceRule>();
            list.Insert(0, new IdCodeNameDTO { Code = string.Empty, Name = string.Empty });
            calculationTypeList = new SelectList(list, "Code", "Name");
            ViewBag.listForRuleDefinition = calculationTypeList;
            return View(model);
        }

        public ActionResult DeleteMasterDefinition(int id)
        {
            // Loads the master so the confirmation view can show it.
            var dto = new AbsenceDefMaster().GetDto(id);
            return View(dto);
        }

        [System.Web.Mvc.HttpPost]
        [NActionAuthorize((short)413, 2, OperationType.Delete)]
        public ActionResult DeleteMasterDefinition(int id, FormCollection collection)
        {
            // The FormCollection parameter only gives this POST a signature distinct from the GET
            // overload. The record is reloaded by id rather than taken from the form.
            var dto = new AbsenceDefMaster().GetDto(id);
            if (ModelState.IsValid)
            {
                try
                {
                    // Any exception from Delete is caught and its message is shown after a
                    // translated prefix and a <br /> break. The view is then re-rendered with the
                    // same record.
                    new AbsenceDefMaster().Delete(dto);
                }
                catch (System.Exception ex)
                {
                    ModelState.AddModelError("", LangEducation.UnexpectedError.Translate() + ": <br />" + ex.Message);
                    return View(dto);
                }
                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", "AbsenceParameterList"));
            }
            return View(dto);
        }

        [NActionAuthorize((short)413, 2, OperationType.Edit)]
        public ActionResult EditMasterDefinition(int id)
        {
            AbsenceDefMasterDTO dto = new AbsenceDefMaster().GetDto(id);
            var list = new List<IdCodeNameDTO>();
            list = CalculationHelper.GetImplementationList<IAbsenceValueCalculation>();
            var calculationTypeList = new SelectList(list, "Code", "Name");
            ViewBag.ListForCalculationType = calculationTypeList;
            list = new List<IdCodeNameDTO>();
            list = CalculationHelper.GetImplementationList<IAbsenceDateCalculation>();
            calculationTypeList = new SelectList(list, "Code", "Name");
            ViewBag.ListForCalculationDate = calculationTypeList;
            list = CalculationHelper.GetImplementationList<IAbsenceRule>();
            list.Insert(0, new IdCodeNameDTO { Code = string.Empty, Name = string.Empty });
            calculationTypeList = new SelectList(list, "Code", "Name");
            ViewBag.listForRuleDefinition = calculationTypeList;
            // This condition differs from the one in AddMasterDefinition. With three view types
            // the add form gets "True" but this form gets "False". The flag is "True" only with
            // exactly two view types and a mandatory absence type, and only in that case is
            // GetEarlyEarnedLeaveDate called on the DTO before it reaches the view.
            if (new AbsenceViewType().GetAllAbsenceViewType().Count == 2 && dto.AbsenceType.Mandatory == Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.Yes)
            {
                ViewBag.ListView = true.ToString();
                new AbsenceDefMaster().GetEarlyEarnedLeaveDate(dto);
            }
            else
            {
                ViewBag.ListView = false.ToString();
            }
            return View(dto);
        }

        [System.Web.Mvc.HttpPost]
        [NActionAuthorize((short)413, 2, OperationType.Edit)]
        public ActionResult EditMasterDefinition(AbsenceDefMasterDTO model)
        {
            if (ModelState.IsValid)
            {
                // In B2E payroll mode only ShowOnB2E is taken from the posted model. The stored
                // record is reloaded and saved with every other field kept as stored. In other
                // modes the whole posted model is saved.
                if (HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.B2E)
                {
                    var dto = new AbsenceDefMaster().GetDto(model.AbsenceDefMasterId);
                    dto.ShowOnB2E = model.ShowOnB2E;
                    new AbsenceDefMaster().Edit(dto);
                }
                else
                {
                    new AbsenceDefMaster().Edit(model);
                }
                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", "AbsenceParameterList"));
            }
            var list = CalculationHelper.GetImplementationList<IAbsenceValueCalculation>();
            ViewBag.ListForCalculationType = new SelectList(list, "Code", "Name");
            list = CalculationHelper.GetImplementationList<IAbsenceDateCalculation>();
            ViewBag.ListForCalculationDate = new SelectList(list, "Code", "Name");
            list = CalculationHelper.GetImplementationList<IAbsenceRule>();
            list.Insert(0, new IdCodeNameDTO { Code = string.Empty, Name = string.Empty });
            ViewBag.listForRuleDefinition = new SelectList(list, "Code", "Name");
            // When re-rendering, the ListView flag is worked out from the stored record's absence
            // type, not from the posted model.
            var current = new AbsenceDefMaster().GetDto(model.AbsenceDefMasterId);
            ViewBag.ListView = (new AbsenceViewType().GetAllAbsenceViewType().Count == 2 && current.AbsenceType.Mandatory == Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.Yes).ToString();
            return View(model);
        }
        #endregion

        #region Detail

        [NActionAuthorize((short)413, 3, OperationType.Add)]
        public ActionResult AddDetailDefinition(int id)
        {
            // The id here is the master id. It goes both to ViewBag and to the new DTO's
            // AbsenceDefMasterId.
            ViewBag.AbsenceDefMasterId = id;
            AbsenceDefValuesDTO dto = new AbsenceDefValuesDTO();
            dto.AbsenceDefMasterId = id;
            return View(dto);
        }

        [System.Web.Mvc.HttpPost]
        [NActionAuthorize((short)413, 3, OperationType.Add)]
        public ActionResult AddDetailDefinition(string defTypeValue, int minValue, int maxValue, int dayValue, UnitTypeEnum unit, int timePeriod, int defTypeCode, int detailId, int valueId, WeeklyRestDayEnum weeklyRestDay)
        {
            // Each field arrives as its own parameter. A true result from CheckValues marks the
            // input invalid. The overlap check runs only when CheckValues passes, so at most one
            // error is recorded and its text is returned in the JSON.
            string message = string.Empty;
            if (new AbsenceValue().CheckValues(defTypeValue, minValue, maxValue, dayValue, timePeriod, weeklyRestDay, defTypeCode))
            {
                ModelState.AddModelError("Code", LangAbsence.ErrorValueEqualToZero.Translate());
                message = LangAbsence.ErrorValueEqualToZero.Translate();
            }
            else if (new AbsenceValue().CheckRangeOverlap(defTypeValue, defTypeCode, minValue, maxValue))
            {
                ModelState.AddModelError("Code", LangAbsence.AbsenceDefValueOverlap.Translate());
                message = LangAbsence.AbsenceDefValueOverlap.Translate();
            }
            bool success = false;
            if (ModelState.IsValid)
            {
                // defTypeCode is stored as AbsenceDefMasterId.
                AbsenceDefValuesDTO dto = new AbsenceDefValuesDTO() { AbsenceDefMasterId = defTypeCode, AbsenceDefDetailId = detailId, AbsenceDefValuesId = valueId, MinValue = minValue, MaxValue = maxValue, TimePeriod = timePeriod, DefTypeValue = defTypeValue };
                dto.WeeklyRestDay = weeklyRestDay;
                // dayValue goes to HourValue when the unit is Hour and to DayValue otherwise. For
                // example, unit Hour with dayValue 4 sets HourValue 4 and leaves DayValue at its
                // default.
                if (unit.Equals(UnitTypeEnum.Hour))
                {
                    dto.HourValue = dayValue;
                }
                else
                {
                    dto.DayValue = dayValue;
                }
                // A false result from AddValue returns { error = true } with no message text.
                // Success returns the pending notifications as JSON.
                success = new AbsenceValue().AddValue(dto);

                if (success)
                {
                    AddSuccessNotification();
                    return Json(Notifications);
                }

                return Json(new { error = true }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { error = true, message }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult DeleteDetailDefinition(int masterId, int id, int valueId)
        {
            // The value is looked up by its detail id and value id pair.
            var dto = new AbsenceValue().GetDto(id, valueId);
            return View(dto);
        }

        [System.Web.Mvc.HttpPost]
        [NActionAuthorize((short)413, 3, OperationType.Delete)]
        public ActionResult DeleteDetailDefinition(int masterId, int id, int valueId, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                // The DTO carries only the three ids from the route, and no record is loaded
                // before DeleteValue. The refresh target appends the master id, so master 12
                // refreshes "ListAbsenceValue12".
                AbsenceDefValuesDTO dto = new AbsenceDefValuesDTO() { AbsenceDefMasterId = masterId, AbsenceDefDetailId = id, AbsenceDefValuesId = valueId };
                new AbsenceValue().DeleteValue(dto);
                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", "ListAbsenceValue" + masterId));
            }
            else
            {
                // When the model state is invalid, an empty DTO is shown rather than the record
                // being deleted.
                return View(new AbsenceDefValuesDTO());
            }
        }

        [System.Web.Mvc.HttpPost]
        public JsonResult GetAbsenceDetailDefinition(int detailId, int valueId)
        {
            // Uses the same detail id and value id lookup as the delete GET and returns the DTO
            // serialized as JSON.
            var dto = new AbsenceValue().GetDto(detailId, valueId);
            return Json(dto, JsonRequestBehavior.AllowGet);
        }
        #endregion
    }
}
