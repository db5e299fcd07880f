/*
 * Serves the HR absence pages: a filtered leave grid, forms that add used leave, earned leave and
 * closed-absence entries, deletion, a spreadsheet export and small JSON checks used by the forms.
 * Adding used leave can take up to three posts: AddAbsence validates the form and totals the
 * request in minutes, and when a max-usage or payroll check asks for confirmation it returns
 * JavaScript that, on confirm, posts the same leave fields to AddAbsenceAfterApproval, which can
 * in turn post them to AddAbsenceAfterApprovalForPayroll. Each later step rebuilds the DTO only
 * from those posted fields, so the field lists in the generated scripts must match what the
 * receiving action reads. CalculateClosedAbsenceVale computes the closed-absence balance behind
 * both closed-absence JSON endpoints.
 */
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Integration;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Lib.Integration;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Telerik.Web.Mvc;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.DataAccess;

namespace Dorlevel.HR.Absent.Controllers
{
    /// <summary>
    /// Izin işlemleri Controller Class'ı.
    /// </summary>
    public class HRAbsenceOperationsController : Dorlevel.Framework.Web.Mvc.NHrController
    {
        #region Index

        public ActionResult Index()
        {
            return View();
        }

        #endregion

        #region PageTitle

        /// <summary>
        /// Sayfa üzerindeki başlık
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangAbsence.AbsencePage);
            }
        }

        #endregion

        #region List

        /// <summary>
        /// Izin işlemleri listeleme ekranı
        /// </summary>
        /// <returns></returns>
        [NActionAuthorize((int)AbsentModuleEnum.HrAbsentModule, 6, Framework.Core.Security.Authorization.OperationType.Msgg)]
        public ActionResult List()
        {
            return View();
        }

        /// <summary>
        /// Arama sonuç listesi
        /// </summary>
        /// <param name="myFilter"></param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAbsenceList(string myFilter, GridCommand command)
        {
            // Defaults used when no filter is posted: used leave, empty employee and type filters,
            // and null dates, which become DateTime.MinValue at the Convert.ToDateTime calls
            // below.
            EarnedUsedLeaveEnum earnedUsedLeaveEnum = EarnedUsedLeaveEnum.UsedLeave;
            string myEmployeeIdFilter = string.Empty;
            string myAbsenceTypeCodeFilter = string.Empty;
            string myBeginDate = null;
            string myEndDate = null;
            if (myFilter.Assigned())
            {
                var serializer = new JavaScriptSerializer();
                // JavaScriptSerializer turns a JSON object into a string-keyed dictionary, so
                // every key read below must be present, and the first four must be JSON strings or
                // null, because assigning another value type to a string through dynamic fails at
                // run time.
                dynamic result = serializer.Deserialize<object>(myFilter);
                myEmployeeIdFilter = result["EmployeeId"];
                myAbsenceTypeCodeFilter = result["AbsenceTypeCode"];
                myBeginDate = result["BeginDate"];
                myEndDate = result["EndDate"];
                // Convert.ToInt32 accepts a number or a numeric string here; a null Type gives 0.
                earnedUsedLeaveEnum = (EarnedUsedLeaveEnum)Convert.ToInt32(result["Type"]);
            }
            // Date text is parsed with the server's current culture; a missing date is passed on
            // as DateTime.MinValue instead of being skipped.
            var lst = new AbsenceBusiness().GetAbsenceList(myEmployeeIdFilter, myAbsenceTypeCodeFilter, Convert.ToDateTime(myBeginDate), Convert.ToDateTime(myEndDate), earnedUsedLeaveEnum);
            // The grid data is named LeaveList, the same name the Delete POST passes to
            // TransactionCompleted.
            return GridViewModel(new Dorlevel.Framework.Web.Mvc.NGridData<LeaveDTO>("LeaveList", lst));
        }

        #endregion

        #region AddAbsence

        [NActionAuthorize((int)AbsentModuleEnum.HrAbsentModule, (int)AbsentModuleOperationEnum.Absence, Framework.Core.Security.Authorization.OperationType.Add)]
        public ActionResult AddAbsence(int? PlanId, int? empId)
        {
            // The paid/unpaid absence type list is put in ViewBag before any view is returned, so
            // the form can render its drop-down on every path.
            SelectList list = new AbsenceType().AbsenceTypePaidUnPaidList();
            ViewBag.List = list;
            ViewBag.IsComeFromPlan = false;
            ViewBag.PlanId = PlanId;
            // A null or zero PlanId opens an empty form; any other value prefills the form from
            // that plan.
            if (!PlanId.HasValue || (PlanId.HasValue && PlanId == 0))
            {
                return View(new LeaveDTO());
            }
            else
            {
                // On the plan path empId is required: empId.Value throws InvalidOperationException
                // when it is missing.
                AbsenteePlanEntity absenteePlan = BaseDAO.Get<AbsenteePlanEntity>(Convert.ToInt32(PlanId));
                LeaveDTO leaveDTO = new LeaveDTO();

                leaveDTO.EmployeeId = empId.Value;
                // The plan path always loads the absence type with id 1, whatever type the plan
                // holds.
                leaveDTO.AbsenceType = new AbsenceType().GetDto(1);
                leaveDTO.Employee = EmployeeBusiness.GetById(empId.Value);
                // The plan's begin and end dates become the leave's begin date and back-to-work
                // date.
                leaveDTO.BeginDate = absenteePlan.PlanBeginDate;
                leaveDTO.BackToWorkDate = absenteePlan.PlanEndDate;

                ViewBag.IsComeFromPlan = true;

                return View(leaveDTO);
            }
        }

        /// <summary>
        /// Runs its checks in a fixed order, and each failure returns at once: day-count rule,
        /// absence type selected, minute and hour ranges, reason required, non-zero total, the two
        /// Leave validations, the payroll max-usage check, the payroll-close check, and finally the
        /// save. The max-usage and payroll checks may answer with a confirm script instead of a
        /// view.
        /// </summary>
        [HttpPost]
        public ActionResult AddAbsence(LeaveDTO entity, FormCollection collection, int? PlanId)
        {
            SelectList list = new AbsenceType().AbsenceTypePaidUnPaidList();
            ViewBag.List = list;
            ViewBag.IsComeFromPlan = false;
            ViewBag.PlanId = 0;

            //Görev onayla popuptan gelirken DTO null geliyor
            if (entity.Employee == null)
                ModelState.Remove("Employee");
            if (entity.AbsenceType == null)
                ModelState.Remove("AbsenceType");

            #region Gun Sayacindan Kullanilacaklar Kontrolu

            // With AbsenteeDayCountControl on, a true result from CheckDayCount rejects the
            // request. With it off, Duration is replaced by the DurationHidden field, parsed with
            // the current culture. A missing field throws, because Request returns null and
            // ToString is then called on it.
            if (SettingsHelper.Instance.AbsenteeDayCountControl)
            {
                if (new AbsenceBusiness().CheckDayCount(entity))
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.InvalidDayCountForAddingAbsenteeType));
                    return View(entity);
                }
            }
            else
            {
                entity.Duration = Convert.ToDouble(Request["DurationHidden"].ToString());
            }

            #endregion

            // RequestedDurationType always comes from this hidden field and must be posted. Later
            // code compares it with "Gün" when deciding whether to send Duration in the confirm
            // scripts.
            entity.RequestedDurationType = Request["RequestedDurationTypeHidden"].ToString();

            // AbsenceTypeReason is read without a null check, so the binder must have created it.
            // Errors for an empty reason are dropped so an optional reason does not fail
            // validation; whether a reason is required is decided below by
            // CheckReasonCodeRequired.
            if (entity.AbsenceTypeReason.Code == null)
                ModelState.Remove("AbsenceTypeReason.Code");
            if (entity.AbsenceTypeReason.Name == null)
                ModelState.Remove("AbsenceTypeReason.Name");

            // The name and code errors are dropped, but a missing code is still rejected by the
            // next check, which shows its own message.
            if (entity.AbsenceType != null && entity.AbsenceType.Code == null)
                ModelState.Remove("AbsenceType.Code");
            if (entity.AbsenceType != null && entity.AbsenceType.Name == null)
                ModelState.Remove("AbsenceType.Name");

            // Kullanılacaklar Listesinden Seçildiğinde AbsenceType Null Geliyor
            if (entity.AbsenceType == null || entity.AbsenceType.Code == null)
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.IsAbsenceTypeSelected));
                return View(entity);
            }

            // Avans veya Borç Alanlarında Girilen Alanlar Hatalı Geliyor.
            if (ModelState["EmployeeId"].Errors.Count > 0)
            {
                ModelState.Remove("EmployeeId");
                entity.EmployeeId = entity.Employee.Code;
            }

            // The same fallback applies to AbsenceTypeId, which takes the bound AbsenceType's id.
            if (ModelState["AbsenceTypeId"].Errors.Count > 0)
            {
                ModelState.Remove("AbsenceTypeId");
                entity.AbsenceTypeId = entity.AbsenceType.AbsenceTypeId;
            }

            // The posted type is replaced by the stored one, looked up by code, so the later
            // checks and scripts use its stored id, name and PaidUnPaid value.
            entity.AbsenceType = new AbsenceType().GetDtoByCode(entity.AbsenceType.Code);

            // The request is totalled in minutes, with a day counted as 8 × 60 = 480 minutes. For
            // example, Duration 1.5, 2 hours and 30 minutes gives 720 + 120 + 30 = 870.
            double minute = 0;
            if (entity.Duration != null)
                minute = Convert.ToDouble(entity.Duration) * 8 * 60;
            if (entity.RequestedHours != null)
                minute += Convert.ToDouble(Convert.ToDouble(entity.RequestedHours) * 60);
            if (entity.RequestedMinute != null)
            {
                // Minutes are accepted from 0 to 60 inclusive; any other value stops the request,
                // with the error attached to BeginDate.
                if (entity.RequestedMinute <= 60 && entity.RequestedMinute >= 0)
                    minute += Convert.ToDouble(entity.RequestedMinute);
                else
                {
                    ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangAbsence.IsMinuteCountCorrect));
                    return View(entity);
                }
            }

            // This runs after the hours have already been added to minute, but a negative value
            // returns before the total is used anywhere.
            if (entity.RequestedHours != null)
            {
                if (entity.RequestedHours < 0)
                {
                    ModelState.AddModelError("RequestedHours", NLanguageResource.Translate(LangAbsence.IsRequestedHoursCorrect));
                    return View(entity);
                }
            }

            // Whether a reason is mandatory depends on the absence type's id.
            if (new AbsenceType().CheckReasonCodeRequired(entity.AbsenceType.AbsenceTypeId))
            {
                if (entity.AbsenceTypeReason.Code == null)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.IsReasonSelected));
                    return View(entity);
                }
            }
            // Only an exact zero total is rejected here. A request with no duration, hours or
            // minutes ends here.
            if (minute == 0)
            {
                ModelState.AddModelError("Duration", NLanguageResource.Translate(LangAbsence.IsAbsenceLongerThanZero));
                return View(entity);
            }

            // When validation fails here, control falls to the redirects at the end of the method,
            // so the user does not see the errors.
            if (ModelState.IsValid)
            {
                #region ReasonCode
                if (entity.AbsenceTypeReason.Code != null)
                {
                    // The reason code is resolved to its id; an id of 0 means no reason, and the
                    // nested reason object is then set to null.
                    entity.AbsenceTypeReasonId = new AbsenceTypeReason().GetDtoByCode(entity.AbsenceTypeReason.Code).AbsenceTypeReasonId;
                }

                if (entity.AbsenceTypeReasonId == 0)
                {
                    entity.AbsenceTypeReason = null;
                }
                #endregion

                    // Each Leave validation returns "" on success, and any other text is shown as
                    // a form error. Both run before the payroll checks.
                    string absenceMaxUsageErrorMessage = new Leave().ValidateAbsenteeRequestDate(entity);
                    if (absenceMaxUsageErrorMessage != "")
                    {
                        ModelState.AddModelError("", absenceMaxUsageErrorMessage);
                        return View(entity);
                    }

                    string absenceDailyMaxUsageErrorMessage = new Leave().ValidateDailyHourlyUsedAbsentee(entity);
                    if (absenceDailyMaxUsageErrorMessage != "")
                    {
                        ModelState.AddModelError("", absenceDailyMaxUsageErrorMessage);
                        return View(entity);
                    }

                try
                {
                    // The payroll integration class is chosen by the configured
                    // PayrollIntegrationMode through the PayrollMode.BusineeClasses map. Its
                    // warning type for the employee decides how a max-usage result is handled.
                    IPayrollIntegration payroll = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
                    WarningTypeEnum payrollMigrationWarningType = payroll.GetAbsenceWarningType(entity.Employee.Code); //Hr`dan Payroll`a gönderilen tüm verilerin özet solunu kontrol eden method

                    // When the employee's warning type is MaximumDayCount, the whole max-usage
                    // check is skipped.
                    if (payrollMigrationWarningType != WarningTypeEnum.MaximumDayCount)
                    {
                        // İş Yeri - Agi Calisma Gun, İşveren değer kontrolü
                        AbsenteeMaxUsageModel modelMax = new AbsenteeMaxUsageModel();
                        // A same-day request with positive hours sends the hours as the amount,
                        // for example 3; any other request sends Duration, for example 2 days. The
                        // minute total is passed either way.
                        if (entity.BeginDate.Equals(entity.BackToWorkDate) && (entity.RequestedHours != null && entity.RequestedHours > 0))
                        {
                            modelMax = new AbsenceBusiness().CheckMaxUsageControl(entity.Employee.Code, new Business.Absentee.AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId, entity.RequestedDurationType, minute, Convert.ToDouble(entity.RequestedHours), entity.BeginDate, HRWebConfiguration.PayrollIntegrationMode);
                        }
                        else
                        {
                            modelMax = new AbsenceBusiness().CheckMaxUsageControl(entity.Employee.Code, new Business.Absentee.AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId, entity.RequestedDurationType, minute, Convert.ToDouble(entity.Duration), entity.BeginDate, HRWebConfiguration.PayrollIntegrationMode);
                        }

                        // A MaximumDayCount result stops the request with a browser alert and
                        // nothing is saved. Description is a format string whose {0} is filled
                        // with the JavaScript-encoded type name.
                        if (MaxUsageControlEnum.MaximumDayCount == modelMax.Type)
                        {
                            string setValueScript = "alert('" + string.Format(modelMax.Description, HttpUtility.JavaScriptStringEncode(entity.AbsenceType.Name)) + "');";
                            return JavaScript(setValueScript);
                        }

                        // For the MaxCount2 and MaxCount3 results, a Cancel warning blocks the
                        // request with a form error, an Alert warning asks for confirmation, and
                        // any other warning type lets the save continue.
                        if (MaxUsageControlEnum.MaxCount2 == modelMax.Type
                            || MaxUsageControlEnum.MaxCount3 == modelMax.Type)
                        {
                            if (payrollMigrationWarningType == WarningTypeEnum.Cancel)
                            {
                                ModelState.AddModelError("BeginDate", modelMax.Description);
                                return View(entity);
                            }
                            else if (payrollMigrationWarningType == WarningTypeEnum.Alert)
                            {
                                // The confirm script posts flat fields that
                                // AddAbsenceAfterApproval binds. Duration is sent only for the
                                // "Gün" duration type and is formatted with the invariant culture
                                // so it keeps a decimal point. Dates use ToShortDateString in the
                                // server culture. Optional fields are left out when they are empty
                                // or zero.
                                return JavaScript("if (confirm('" + modelMax.Description + "')) $." +
                                    "post('" + Url.Action("AddAbsenceAfterApproval", "../Absent/HRAbsenceOperations") + "', " +
                                    "{Paid:" + entity.AbsenceType.PaidUnPaid.ToByte() + ",EmployeeId:" + entity.Employee.Code + ",AbsenceTypeId:" + new Business.Absentee.AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId +
                                    ",BeginDate:'" + entity.BeginDate.ToShortDateString() + "',BackToWorkDate:'" + entity.BackToWorkDate.ToShortDateString() + "'" +
                                    ((entity.AddressDuringLeave != null) ? ",AddressDuringLeave:'" + HttpUtility.JavaScriptStringEncode(entity.AddressDuringLeave) + "'" : "") +
                                    ((entity.PhoneDuringLeave != null) ? ",PhoneDuringLeave:'" + HttpUtility.JavaScriptStringEncode(entity.PhoneDuringLeave) + "'" : "") +
                                    ((entity.RequestedDurationType.Equals("Gün")) ? ",Duration:" + Convert.ToString(entity.Duration, System.Globalization.CultureInfo.InvariantCulture) : "") +
                                    ((entity.RequestedHours != null && entity.RequestedHours > 0) ? ",RequestedHours:" + entity.RequestedHours : "") +
                                    ((entity.RequestedMinute != null && entity.RequestedMinute > 0) ? ",RequestedMinute:" + entity.RequestedMinute : "") +
                                    ",RequestedDurationType:'" + HttpUtility.JavaScriptStringEncode(entity.RequestedDurationType) + "'" +
                                    ((entity.AbsenceTypeReasonId > 0) ? ",AbsenceTypeReasonId:" + entity.AbsenceTypeReasonId : "") +
                                    "});");
                            }
                        }
                    }
                }
                catch (MigrationException mex)
                {
                    // Only MigrationException is turned into a form error here; other exceptions
                    // from the payroll checks are not caught.
                    ModelState.AddModelError("", mex.Message);
                    return View(entity);
                }

                // With AbsenteePayrollControl on, a true result from
                // CheckCompletionOfTheAbsenteeProcess asks the user to confirm. The script posts
                // the same field set as the max-usage confirm to AddAbsenceAfterApproval.
                if (SettingsHelper.Instance.AbsenteePayrollControl)
                {
                    if (new Absentee().CheckCompletionOfTheAbsenteeProcess(OperationTypeEnum.Add, entity.BeginDate, entity.EmployeeId, entity.AbsenceTypeId, minute, null))
                    {
                        return JavaScript("if (confirm('" + NLanguageResource.Translate(LangEmployee.IsPayRollProcessClose) + "')) $." +
                                            "post('" + Url.Action("AddAbsenceAfterApproval", "../Absent/HRAbsenceOperations") + "',  " +
                                            "{Paid:" + entity.AbsenceType.PaidUnPaid.ToByte() + ",EmployeeId:" + entity.Employee.Code + ",AbsenceTypeId:" + new Business.Absentee.AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId +
                                            ",BeginDate:'" + entity.BeginDate.ToShortDateString() + "',BackToWorkDate:'" + entity.BackToWorkDate.ToShortDateString() + "'" +
                                            ((entity.AddressDuringLeave != null) ? ",AddressDuringLeave:'" + HttpUtility.JavaScriptStringEncode(entity.AddressDuringLeave) + "'" : "") +
                                            ((entity.PhoneDuringLeave != null) ? ",PhoneDuringLeave:'" + HttpUtility.JavaScriptStringEncode(entity.PhoneDuringLeave) + "'" : "") +
                                            ((entity.RequestedDurationType.Equals("Gün")) ? ",Duration:" + Convert.ToString(entity.Duration, System.Globalization.CultureInfo.InvariantCulture) : "") +
                                            ((entity.RequestedHours != null && entity.RequestedHours > 0) ? ",RequestedHours:" + entity.RequestedHours : "") +
                                            ((entity.RequestedMinute != null && entity.RequestedMinute > 0) ? ",RequestedMinute:" + entity.RequestedMinute : "") +
                                            ",RequestedDurationType:'" + HttpUtility.JavaScriptStringEncode(entity.RequestedDurationType) + "'" +
                                            ((entity.AbsenceTypeReasonId > 0) ? ",AbsenceTypeReasonId:" + entity.AbsenceTypeReasonId : "") +
                                            "});");
                    }
                }

                try
                {
                    // A non-empty message from AddAbsence is shown as a warning and the user goes
                    // to the list. That path skips the success notice and the plan update.
                    string message = new Leave().AddAbsence(entity);
                    if (!string.IsNullOrWhiteSpace(message))
                    {
                        AddWarningNotification(NLanguageResource.Translate(LangAbsence.AbsenceRecord) + ": <br />" + message);
                        return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the save shows the form again with the exception text.
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.AbsenceRecord) + ": <br />" + ex.Message);
                    return View(entity);
                }
                AddSuccessNotification();

                // When the request came from a plan, the plan is pointed at entity.LeaveId as it
                // stands after AddAbsence and marked AbsenteeAdded, and the user returns to the
                // plans page.
                if (PlanId != null && PlanId != 0)
                {
                    AbsenteePlanEntity absenteePlanEntity = BaseDAO.Get<AbsenteePlanEntity>(Convert.ToInt32(PlanId));
                        absenteePlanEntity.AbsenteeId = entity.LeaveId;
                        absenteePlanEntity.State = CharAbsenteePlanStateEnum.AbsenteeAdded;
                        BaseDAO.Update(absenteePlanEntity);

                    return Redirect(Url.Action("AbsenteePlans", "../B2E/Absentee"));
                }
                return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
            }

            // Reached only when ModelState was invalid at the check above; the user is redirected
            // without the form or its errors.
            if (PlanId != null && PlanId != 0)
            {
                return Redirect(Url.Action("AbsenteePlans", "../B2E/Absentee"));
            }
            return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
        }

        /// <summary>
        /// Müdürü onayına ait popup
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult AddAbsenceAfterApproval(byte Paid, LeaveDTO entity)
        {
            // This is the second step of the confirm flow. The DTO holds only the fields posted by
            // the script, and Paid overrides the stored type's PaidUnPaid value before the save.
            SelectList list = new AbsenceType().AbsenceTypePaidUnPaidList();
            ViewBag.List = list;

            //Görev onayla popuptan gelirken DTO null geliyor
            if (entity.Employee == null)
                ModelState.Remove("Employee");
            if (entity.AbsenceType == null)
                ModelState.Remove("AbsenceType");

            if (ModelState.IsValid)
            {
                // The reason is rebuilt from the posted id; an id of 0 or less leaves no reason.
                if (entity.AbsenceTypeReasonId > 0)
                {
                    entity.AbsenceTypeReason = new AbsenceTypeReason().GetDto(entity.AbsenceTypeReasonId);
                }
                else
                {
                    entity.AbsenceTypeReason = null;
                }

                // Only positive parts are added, and there are no range checks here. Duration 2
                // alone gives 2 × 480 = 960 minutes.
                double minute = 0;
                if (entity.Duration > 0)
                    minute = Convert.ToDouble(entity.Duration) * 8 * 60;
                if (entity.RequestedHours > 0)
                    minute += Convert.ToDouble(Convert.ToDouble(entity.RequestedHours) * 60);
                if (entity.RequestedMinute > 0)
                    minute += Convert.ToDouble(entity.RequestedMinute);

                #region Payroll
                // The same payroll-close check as in AddAbsence. On confirm, the script posts the
                // same fields to AddAbsenceAfterApprovalForPayroll, and AbsenceTypeId is passed
                // through as it was posted.
                if (SettingsHelper.Instance.AbsenteePayrollControl)
                {
                    if (new Absentee().CheckCompletionOfTheAbsenteeProcess(OperationTypeEnum.Add, entity.BeginDate, entity.Employee.Code, entity.AbsenceTypeId, minute, null))
                    {
                        return JavaScript("if (confirm('" + NLanguageResource.Translate(LangAbsence.IsPayRollProcessClose) + "')) $." +
                                            "post('" + Url.Action("AddAbsenceAfterApprovalForPayroll", "../Absent/HRAbsenceOperations") + "',  " +
                                            "{Paid:" + Paid + ",EmployeeId:" + entity.Employee.Code + ",AbsenceTypeId:" + entity.AbsenceTypeId +
                                            ",BeginDate:'" + entity.BeginDate.ToShortDateString() + "',BackToWorkDate:'" + entity.BackToWorkDate.ToShortDateString() + "'" +
                                            ((entity.AddressDuringLeave != null) ? ",AddressDuringLeave:'" + HttpUtility.JavaScriptStringEncode(entity.AddressDuringLeave) + "'" : "") +
                                            ((entity.PhoneDuringLeave != null) ? ",PhoneDuringLeave:'" + HttpUtility.JavaScriptStringEncode(entity.PhoneDuringLeave) + "'" : "") +
                                            ((entity.RequestedDurationType.Equals("Gün")) ? ",Duration:" + Convert.ToString(entity.Duration, System.Globalization.CultureInfo.InvariantCulture) : "") +
                                            ((entity.RequestedHours != null && entity.RequestedHours > 0) ? ",RequestedHours:" + entity.RequestedHours : "") +
                                            ((entity.RequestedMinute != null && entity.RequestedMinute > 0) ? ",RequestedMinute:" + entity.RequestedMinute : "") +
                                            ",RequestedDurationType:'" + HttpUtility.JavaScriptStringEncode(entity.RequestedDurationType) + "'" +
                                            ((entity.AbsenceTypeReasonId > 0) ? ",AbsenceTypeReasonId:" + entity.AbsenceTypeReasonId : "") +
                                            "});");
                    }
                }
                #endregion

                #region Devam

                try
                {
                    // The stored type is loaded from the posted id, then its paid flag is
                    // overwritten with the posted Paid byte, converted through int to the enum.
                    entity.AbsenceType = new AbsenceType().GetDto(entity.AbsenceTypeId);
                    entity.AbsenceType.PaidUnPaid = (PaidUnPaidEnum)Convert.ToInt32(Paid);
                    string message = new Leave().AddAbsence(entity);
                    if (!string.IsNullOrWhiteSpace(message))
                    {
                        AddWarningNotification(NLanguageResource.Translate(LangAbsence.AbsenceRecord) + ": <br />" + message);
                        return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
                    }
                }
                catch (Exception ex)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.AbsenceRecord) + ": <br />" + ex.Message);
                    return View(entity);
                }
                AddSuccessNotification();
                return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
                #endregion
            }
            // An invalid model redirects to the list without a message.
            return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
        }

        [HttpPost]
        public ActionResult AddAbsenceAfterApprovalForPayroll(byte Paid, LeaveDTO entity)
        {
            // This final step saves without repeating the max-usage or payroll checks. It rebuilds
            // the reason and type from the posted ids the same way as the step before it.
            SelectList list = new AbsenceType().AbsenceTypePaidUnPaidList();
            ViewBag.List = list;

            //Görev onayla popuptan gelirken DTO null geliyor
            if (entity.Employee == null)
                ModelState.Remove("Employee");
            if (entity.AbsenceType == null)
                ModelState.Remove("AbsenceType");

            if (ModelState.IsValid)
            {
                try
                {
                    if (entity.AbsenceTypeReasonId > 0)
                    {
                        entity.AbsenceTypeReason = new AbsenceTypeReason().GetDto(entity.AbsenceTypeReasonId);
                    }
                    else
                    {
                        entity.AbsenceTypeReason = null;
                    }

                    entity.AbsenceType = new AbsenceType().GetDto(entity.AbsenceTypeId);
                    entity.AbsenceType.PaidUnPaid = (PaidUnPaidEnum)Convert.ToInt32(Paid);
                    string message = new Leave().AddAbsence(entity);
                    if (!string.IsNullOrWhiteSpace(message))
                    {
                        AddWarningNotification(NLanguageResource.Translate(LangAbsence.AbsenceRecord) + ": <br />" + message);
                        return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
                    }
                }
                catch (Exception ex)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.AbsenceRecord) + ": <br />" + ex.Message);
                    return View(entity);
                }
                AddSuccessNotification();
                return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
            }
            return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
        }
        #endregion

        /// <summary>
        /// Kapatılan izin ekleme işlemleri
        /// </summary>
        [NActionAuthorize((int)AbsentModuleEnum.HrAbsentModule, (int)AbsentModuleOperationEnum.Absence, Framework.Core.Security.Authorization.OperationType.Add)]
        public ActionResult AddEarnedLeave()
        {
            // The form starts with the translated day unit as its duration type.
            return View(new EarnedLeaveDTO { DurationType = NLanguageResource.Translate(UnitTypeEnum.Day) });
        }

        [HttpPost]
        public ActionResult AddEarnedLeave(EarnedLeaveDTO dto, FormCollection collection)
        {
            // The entry type is set to EarnedLeave before validation. A true result from
            // CheckValues means the values are not acceptable, and the form is then shown blank,
            // dropping what was entered.
            dto.EarnedLeaveType = EarnedLeaveTypeEnum.EarnedLeave;
            if (new EarnedLeave().CheckValues(dto))
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.IsEarnedLeaveValueSelected));
                return View(new EarnedLeaveDTO());
            }

            if (ModelState.IsValid)
            {
                try
                {
                    // A DurationInfo value of "1" stores Duration as hours, and anything else
                    // stores it as days. A form without DurationInfo throws here, and the
                    // exception is shown as a form error.
                    if (collection["DurationInfo"].Equals("1"))
                    {
                        dto.EarnedHour = dto.Duration;
                    }
                    else
                    {
                        dto.EarnedDay = dto.Duration;
                    }
                    new EarnedLeave().AddSingle(dto);
                }
                catch (Exception ex)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.AbsenceRecord) + ": <br />" + ex.Message);
                    return View(dto);
                }

                AddSuccessNotification();
                return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
            }
            return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
        }

        /// <summary>
        /// Kapatılan izin kapatma işlemleri
        /// </summary>
        [NActionAuthorize((int)AbsentModuleEnum.HrAbsentModule, (int)AbsentModuleOperationEnum.Absence, Framework.Core.Security.Authorization.OperationType.Add)]
        public ActionResult CloseAbsence()
        {
            return View(new CloseAbsenceDTO { DurationType = NLanguageResource.Translate(UnitTypeEnum.Day) });
        }

        [HttpPost]
        public ActionResult CloseAbsence(CloseAbsenceDTO dto, FormCollection collection)
        {
            // A true result from CheckValuesForCloseAbsence clears all model state, so only the
            // general error is shown, while the entered values are kept.
            dto.EarnedLeaveType = EarnedLeaveTypeEnum.ClosedAbsence;
            if (new EarnedLeave().CheckValuesForCloseAbsence(dto))
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.IsEarnedLeaveValueSelected));
                return View(dto);
            }

            if (ModelState.IsValid)
            {
                try
                {
                    // Closing is stored as negative earned days, so Duration 3 becomes EarnedDay
                    // -3. Only days are recorded here.
                    dto.EarnedDay = dto.Duration * -1;
                    new EarnedLeave().AddSingleCloseAbsence(dto);
                }
                catch (Exception ex)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.AbsenceRecord) + ": <br />" + ex.Message);
                    return View(dto);
                }

                AddSuccessNotification();
                return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
            }
            return Redirect(Url.Action("List", "../Absent/HRAbsenceOperations"));
        }

        #region Excel

        public ActionResult GenerateAbsenteeListAsXls(int? employeeId, string absenceTypeCode, string beginDate, string endDate, int type)
        {
            SpreadSheetDTO model = new SpreadSheetDTO();
            // DateTime.Now is appended using the default culture format, so the file name contains
            // date and time separators.
            model.FileName = "Izin_Listesi_" + DateTime.Now;

            string[,] resultGrid;
            // The business call fills the grid through an out parameter. A null grid is handled as
            // 0 × 0, which gives an empty sheet.
            new AbsenceBusiness().GenerateAbsenteeList(employeeId, absenceTypeCode, Convert.ToDateTime(beginDate), Convert.ToDateTime(endDate), type, out resultGrid);

            int row = 0;
            int col = 0;
            if (resultGrid != null)
            {
                row = resultGrid.GetLength(0);
                col = resultGrid.GetLength(1);
            }
            // The cells are copied one by one into a new array of the same shape, rows first.
            model.Contents = new string[row, col];
            for (int i = 0; i < row; i++)
            {
                for (int j = 0; j < col; j++)
                {
                    model.Contents[i, j] = resultGrid[i, j];
                }
            }

            return View(model);
        }

        #endregion

        #region Delete

        /// <summary>
        /// İzin sil popup ekranını çağırır 
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public ActionResult Delete(int id, EarnedUsedLeaveEnum type)
        {
            // The record is loaded by id together with its used/earned type, because both are
            // needed to find it.
            var dto = new Leave().GetDto(id, type);
            return View(dto);
        }

        /// <summary>
        /// İzin sil popup ekranından silme
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int id, EarnedUsedLeaveEnum type, FormCollection collection)
        {
            // After deleting, the script tells the page to refresh LeaveList, the grid name used
            // by _GetAbsenceList.
            new Leave().Delete(new LeaveDTO { LeaveId = id, Type = type });
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "LeaveList"));
        }
        #endregion

        #region Control

        /// <summary>
        /// çalışana ait tanıma göre 
        /// Gelen destek(Gün/Saat) UnitTypeEnum
        /// </summary>
        public JsonResult GetEmployeeAbsenceDefTypeValue(string employeeId, string absenceTypeCode)
        {
            string message = string.Empty;
            // The answer is always a JSON string: a prompt when no employee is given, otherwise a
            // unit name or a fallback text.
            if (string.IsNullOrEmpty(employeeId))
            {
                message = NLanguageResource.Translate(LangEmployee.IsEmployeeSelected);
                return Json(message);
            }
            // Reading index 0 below assumes at least one definition exists for the type; an
            // unknown type code or an empty list throws.
            var absenceDefMaster = new AbsenceDefMaster().GetMasterDefByAbsenceType(new AbsenceType().GetDtoByCode(absenceTypeCode).AbsenceTypeId);
            var employee = EmployeeBusiness.GetById(Convert.ToInt32(employeeId));
            var absenceDefValue = new EarnedLeave().GetEmployeeAbsenceValue(absenceDefMaster, employee);
            if (absenceDefValue == null)
            {
                // When the employee matches no definition value, the reply is the type name joined
                // directly to the first definition's id, with no separator.
                message = absenceDefMaster[0].AbsenceType.Name + absenceDefMaster[0].AbsenceDefMasterId;
                return Json(message);
            }

            // Days win over hours. When neither value is positive, the reply is an empty string.
            if (absenceDefValue.DayValue > 0)
                message = NLanguageResource.Translate(UnitTypeEnum.Day);
            else if (absenceDefValue.HourValue > 0)
                message = NLanguageResource.Translate(UnitTypeEnum.Hour);

            return Json(message);
        }

        #endregion

        #region File Download

        public ActionResult RedirectDefinitionOfAbsenceCalculation(string AbsenceTypeName, string AbsenceDefMasterId)
        {

            ViewBag.AbsenceTypeName = AbsenceTypeName;
            ViewBag.AbsenceDefMasterId = AbsenceDefMasterId;


            return View("RedirectDefinitionOfAbsenceCalculation");
        }

        #endregion

        #region CloseAbsence

        /// <summary>
        /// Çalışanın Kapatılan izin için Kullanılabilir hakedisi
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="absenceTypeCode"></param>
        public int CalculateClosedAbsenceVale(string employeeId, string absenceTypeCode)
        {
            // The balance is earned closed-absence days minus used closed-absence days, and never
            // below zero. For example, 10 earned days, used "Gün" entries of 3 and "Saat" entries
            // of 12 give 3 + 12 / 8 = 4 used days and a balance of 6.
            List<EarnedLeaveDTO> dtoEarnedClosedAbsenceList = null;
            List<LeaveDTO> dtoClosedAbsenceList = null;
            int totalDay = 0;
            int totalDayClosedAbsence = 0;
            int totalDayClosedAbsenceWithHour = 0;
            int totalHourClosedAbsence = 0;
            int closedAbsenceValue = 0;

            var employee = EmployeeBusiness.GetById(Convert.ToInt32(employeeId));

            // An empty employee id is queried as 0.
            dtoEarnedClosedAbsenceList = new Leave().GetEarnedLeaveListForClosedAbsence(string.IsNullOrEmpty(employeeId) ? 0 : Convert.ToInt32(employeeId), absenceTypeCode);

            foreach (var item in dtoEarnedClosedAbsenceList)
            {
                totalDay += item.EarnedDay;
            }

            dtoClosedAbsenceList = new Absentee().GetAbsenteeListForClosedAbsence(string.IsNullOrEmpty(employeeId) ? 0 : Convert.ToInt32(employeeId), absenceTypeCode);

            foreach (var item in dtoClosedAbsenceList)
            {
                if (item.RequestedDurationType == "Gün")
                {
                    // The cast to int drops any fraction, so a duration of 1.5 counts as 1.
                    // Entries with any other duration type are ignored.
                    totalDayClosedAbsenceWithHour += (int)item.Duration;
                }
                else if (item.RequestedDurationType == "Saat")
                {
                    totalHourClosedAbsence += (int)item.Duration;
                }
            }

            // Integer division turns hours into whole 8-hour days: 12 hours counts as 1 day, and
            // the remaining 4 hours are dropped. The else branch gives the same result, since 0 /
            // 8 is 0.
            if (totalHourClosedAbsence != 0)
            {
                totalDayClosedAbsence = totalDayClosedAbsenceWithHour + (totalHourClosedAbsence / 8);
            }
            else
            {
                totalDayClosedAbsence = totalDayClosedAbsenceWithHour;
            }

            // When earned days are equal to or less than used days, the balance stays 0.
            if (totalDay > totalDayClosedAbsence)
            {
                closedAbsenceValue = totalDay - totalDayClosedAbsence;
            }

            return closedAbsenceValue;
        }

        public JsonResult GetEmployeeCloseAbsenceValue(string employeeId, string absenceTypeCode)
        {
            if (string.IsNullOrEmpty(employeeId))
            {
                // The missing-employee reply allows GET. The numeric reply below uses MVC's
                // default JSON behaviour, which refuses GET requests.
                return Json(new { NFalse = true }, JsonRequestBehavior.AllowGet);
            }
            int closedAbsenceValue = CalculateClosedAbsenceVale(employeeId, absenceTypeCode);

            return Json(closedAbsenceValue);
        }

        public JsonResult checkRemainingDay(string employeeId, string absenceTypeCode, string duration)
        {
            var remainingDayValue = "";
            if (string.IsNullOrEmpty(employeeId) || string.IsNullOrEmpty(absenceTypeCode))
            {
                return Json(new { NFalse = true }, JsonRequestBehavior.AllowGet);
            }
            // The requested duration must be whole-number text, because Convert.ToInt32 throws on
            // text such as "1.5"; null counts as 0. With a balance of 6, a duration of 7 returns
            // "False" and 6 returns "True".
            int closedAbsenceValue = CalculateClosedAbsenceVale(employeeId, absenceTypeCode);

            if (closedAbsenceValue < Convert.ToInt32(duration))
            {
                remainingDayValue = bool.FalseString;
            }
            else
            {
                remainingDayValue = bool.TrueString;
            }
            return Json(remainingDayValue);
        }
        #endregion

    }
}
