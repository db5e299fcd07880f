using System;
using System.Web.Mvc;
using Dorlevel.Framework.DTO.Notification;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Lib.Integration;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;
using Dorlevel.Framework.Business.Notification;
using Dorlevel.Framework.DTO.Report;
using Dorlevel.Reporting.Engine;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Business.Report;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Catalogs;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Business.ApprovalProcess;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.DTO.Card;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Security;
using Telerik.Web.Mvc.Extensions;
using Dorlevel.HR.Business.SignalR;
using Dorlevel.HR.Business.B2E;
using Dorlevel.Framework.DTO.Security;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Entity.Base;
using Dorlevel.HR.Entity.Enums.SignalR;
using Dorlevel.HR.Entity.Security;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DataAccess.CardSettings;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Enums.Employee;

namespace Dorlevel.HR.Employee.Controllers
{
    public partial class EmployeeAbsenteeController : Dorlevel.Framework.Web.Mvc.NHrController
    {
        #region  Override Methods
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Employee/EmployeeAbsentee");
            ViewBag.MId = System.Convert.ToInt32(401.ToString() + 19);
        }
        #endregion

        #region Actions
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Absency);
            }

        }
        
        public ActionResult ListAbsentee(string id)
        {
            ViewBag.EmployeeAbsenteeId = id;
            return View();
        }
        
        public ActionResult Add(int id)
        {
            ModelState.Clear();
            return View(new AbsenteeEntity { EmployeeId = id });
        }
        
        [HttpPost]
        public ActionResult Add(AbsenteeEntity entity, FormCollection collection)
        {
            if (ModelState["RequestedDays"].Assigned())
                if (ModelState["RequestedDays"].Errors.Count > 0)
                {
                    ModelState["RequestedDays"].Errors.Clear();
                }
            if (entity.RequestedDays > 0)
            {
                entity.RequestedDays = entity.ReqDays;
            }
            if (entity.ReqHours > 0)
            {
                entity.ReqHours = entity.ReqHours;
            }
            ModelState["ReqDays"].Errors.Clear();
            ModelState["ReqHours"].Errors.Clear();
            if (entity.AbsenceType.Code == null)
            {
                return View(entity);
            }
            entity.AbsenceType = new AbsenceType().GetEntityByCode(entity.AbsenceType.Code);

            double absenteeMinutes = CalculateAbsenteeMinutes(entity);
            if (entity.RequestedMinute != null)
            {
                if (entity.RequestedMinute > 60 || entity.RequestedMinute < 0)
                {
                    ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangAbsence.UsedMinuteCannotBeGreaterThan60));
                    return View(entity);
                }
                absenteeMinutes += entity.RequestedMinute.Value;
            }
            if (absenteeMinutes == 0)
            {
                ModelState.AddModelError("RequestedDays", NLanguageResource.Translate(LangAbsence.allDaysCantBedHoliday));
                return View(entity);
            }
            if (CheckReasonCodeRequired(entity.AbsenceType.AbsenceTypeId))
            {
                if (entity.AbsenceTypeReason.Code == null)
                {
                    ModelState.AddModelError("AbsenteeReason", NLanguageResource.Translate(LangAbsence.AbsenceReasonCodeRequired));
                    return View(entity);
                }
            }
            entity.RequestedDurationType = Request["RequestedDurationTypeHidden"].ToString();
            if (!ValidateAbsenteeRequestDate(entity))
            {
                return View(entity);
            }
            if (!ValidateDailyHourlyUsedAbsentee(entity))
            {
                return View(entity);
            }
            entity.AbsenteeTypeId = new AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId;
            try
            {
                var payrollIntegrationInstance = Dorlevel.HR.Lib.Helpers.Calculation.CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
                var warningResult = payrollIntegrationInstance.GetAbsenceWarningType(entity.EmployeeId);
                if (warningResult != Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Continue)
                {
                    AbsenteeMaxUsageModel absenteeMaxUsage = new AbsenteeMaxUsageModel();
                    string maxUsageErrorMessage = "";
                    if (entity.AbsenteeBeginDate.Equals(entity.BackToWorkDate))
                    {
                        if (entity.RequestedHours != null && entity.RequestedHours > 0)
                            absenteeMaxUsage = new AbsenceBusiness().CheckMaxUsageControl(entity.EmployeeId, new AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId, entity.RequestedDurationType, absenteeMinutes, (double)entity.RequestedHours.Value, entity.AbsenteeBeginDate, HRWebConfiguration.PayrollIntegrationMode);
                        else
                            absenteeMaxUsage = new AbsenceBusiness().CheckMaxUsageControl(entity.EmployeeId, new AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId, entity.RequestedDurationType, absenteeMinutes, (double)entity.RequestedDays.Value, entity.AbsenteeBeginDate, HRWebConfiguration.PayrollIntegrationMode);
                    }
                    else
                        absenteeMaxUsage = new AbsenceBusiness().CheckMaxUsageControl(entity.EmployeeId, new AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId, entity.RequestedDurationType, absenteeMinutes, (double)entity.RequestedDays.Value, entity.AbsenteeBeginDate, HRWebConfiguration.PayrollIntegrationMode);

                    if (absenteeMaxUsage.Type == MaxUsageControlEnum.AnyUsageLeft)
                    {
                        maxUsageErrorMessage = "alert('" + System.Web.HttpUtility.JavaScriptStringEncode(string.Format(absenteeMaxUsage.Description, entity.AbsenceType.Name)) + "');";

                        return JavaScript(maxUsageErrorMessage);
                    }
                    else if (absenteeMaxUsage.Type == MaxUsageControlEnum.RegardlessUsageLeft || absenteeMaxUsage.Type == MaxUsageControlEnum.HasLeftBalance)
                    {
                        if (warningResult == Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Cancel)
                        {
                            ModelState.AddModelError("BeginDate", absenteeMaxUsage.Description);
                            return View(entity);
                        }
                        else if (warningResult == Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Alert)
                        {
                            maxUsageErrorMessage = CreateMaxUsageAlertScript(entity, absenteeMaxUsage);
                            return JavaScript(maxUsageErrorMessage);
                        }
                    }
                }

                var maxWarningResult = payrollIntegrationInstance.GetAbsenceMaxLimitWarningType(entity.EmployeeId);
                if (maxWarningResult != Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Continue)
                {
                    var avansIzniFromSaatlik = entity.AbsenteeBeginDate.Equals(entity.BackToWorkDate)
                        && entity.RequestedHours != null && entity.RequestedHours > 0;

                    double? maxUsageCalculateAmount = 0d;
                    if (avansIzniFromSaatlik)
                        maxUsageCalculateAmount = entity.RequestedHours;
                    else
                        maxUsageCalculateAmount = entity.RequestedDays;

                    AbsenteeMaxUsageModel maxDurationUsageWarning = new AbsenceBusiness().CheckMaxLimitByPeriodControl(entity.EmployeeId, HRWebConfiguration.PayrollIntegrationMode,
                            entity.AbsenceType.Code.ToInt(), entity.AbsenteeBeginDate, entity.RequestedDurationType, avansIzniFromSaatlik, maxUsageCalculateAmount);

                    if (maxDurationUsageWarning.Type == MaxUsageControlEnum.AnyUsageLeft)
                    {
                        string maxUsageErrorMessage = "alert('" + String.Format(maxDurationUsageWarning.Description, System.Web.HttpUtility.JavaScriptStringEncode(entity.AbsenceType.Name)) + "');";
                        return JavaScript(maxUsageErrorMessage);
                    }
                    else if (maxDurationUsageWarning.Type == MaxUsageControlEnum.HasLeftBalance)
                    {
                        if (maxWarningResult == Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Cancel)
                        {
                            ModelState.AddModelError("BeginDate", maxDurationUsageWarning.Description = maxDurationUsageWarning.Description.Replace("\\n", "<br />"));
                            return View(entity);
                        }
                        else if (maxWarningResult == Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Alert)
                        {
                            string maxUsageErrorMessage = CreateMaxUsageAlertScript(entity, maxDurationUsageWarning);
                            return JavaScript(maxUsageErrorMessage);
                        }
                    }
                }
            }
            catch (MigrationException ex)
            {
                ModelState.AddModelError("", ex.Message);
                return View(entity);
            }

            if (ModelState.IsValid)
            {
                using (var npersister = new NPersister())
                {
                    entity.RequestDate = DateTime.Now;
                    entity.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
                    entity.RealisationState = AbsenteeStateEnum.Used;
                    entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
                    if (!string.IsNullOrWhiteSpace(entity.AbsenceTypeReason.Code))
                    {
                        entity.AbsenceTypeReasonId = new AbsenceTypeReason().GetDtoByCode(entity.AbsenceTypeReason.Code).AbsenceTypeReasonId;
                    }
                    else
                    {
                        npersister.Evict(entity.AbsenceTypeReason);
                        entity.AbsenceTypeReason = null;
                        entity.AbsenceTypeReasonId = null;
                    }

                    ValidateAbsenteeDate(entity);

                    if (SettingsHelper.Instance.AbsenteeDayCountControl && new AbsenceBusiness().CheckAbsenceDayCount(entity))
                    {
                        ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.AbsenteeDayCountExceeded));
                        return View(entity);
                    }

                    //INSERT ABSENTEE KAYIT
                    EmployeeAbsenteeDAO.Add(entity);

                    using (ApprovalBusiness ApprovalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest, entity.AbsenteeId))
                    {
                        if (ApprovalBusiness.StartApprovalProcess(entity.EmployeeId))
                        {
                            ApprovalBusiness.ProcessNextStep();
                            npersister.Commit();
                            AddSuccessNotification();
                            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpAbsenteeTransaction"));
                        }
                    }

                    int mainSupervisorEmp = 0;

                    string absenteeTimeEmp = string.Empty;
                    if (entity.ReqDays > 0)
                    {
                        absenteeTimeEmp = entity.ReqDays + " " + NLanguageResource.Translate(LangHRCommon.Day);
                    }
                    if (entity.RequestedHours > 0)
                    {
                        absenteeTimeEmp = absenteeTimeEmp + entity.RequestedHours + " " + NLanguageResource.Translate(LangHRCommon.Hour);
                    }
                    if (entity.RequestedMinute > 0)
                    {
                        absenteeTimeEmp = absenteeTimeEmp + entity.RequestedMinute + " " + NLanguageResource.Translate(LangEmployee.minute);
                    }
                    string descriptionEmp = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate,
                                                      entity.BackToWorkDate, mainSupervisorEmp,
                                                      absenteeTimeEmp, AbsenteeMailStateEnum.Requested);
                    SendAbsenteeMail(LangEmployee.AbsenteeNotificationFormatTitle, descriptionEmp, entity.AbsenteeId, MailTo.Employee, entity, true, AbsenteeMailStateEnum.Requested);
                    entity.Employee = BaseDAO.Get<EmployeeEntity>(entity.EmployeeId);
                    npersister.Commit();

                }

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpAbsenteeTransaction"));
            }
            return View(entity);
        }
        #endregion
        #region Methods
        private static double CalculateAbsenteeMinutes(AbsenteeEntity entity)
        {
            double absenteeMinutes = 0;
            //Gunler dakikaya cevriliyor
            if (entity.RequestedDays != null)
            {
                absenteeMinutes = entity.RequestedDays.Value * 480;
            }
            if (entity.RequestedHours != null)
            {
                absenteeMinutes += entity.RequestedHours.Value * 60;
            }
            return absenteeMinutes;
        }

        private string CreateMaxUsageAlertScript(AbsenteeEntity entity, AbsenteeMaxUsageModel maxUsage)
        {
            string maxUsageConfirmMessage = "if (confirm('" +
                                            NLanguageResource.Translate(LangAbsence.MaximumLimitYourAttempt) + " \\r\\n" +
                                            maxUsage.Description +
                                            "')) $.post('" + Url.Action("SaveAbsence", "../Employee/EmployeeAbsentee") +
                                            "',  {AbsenteeTypeId:" + entity.AbsenteeTypeId
                                            + ",EmployeeId:" + entity.EmployeeId
                                            + ",AbsenteeBeginDate:'" + entity.AbsenteeBeginDate.ToShortDateString()
                                            + "',BackToWorkDate:'" + entity.BackToWorkDate.ToShortDateString() + "'";
            if (entity.RequestedDurationType.Equals("Gün"))
            {
                maxUsageConfirmMessage += ",RequestedDays:" + Convert.ToString(entity.RequestedDays, System.Globalization.CultureInfo.InvariantCulture);
            }

            if (entity.RequestedHours != null)
                if (entity.RequestedHours > 0)
                {
                    maxUsageConfirmMessage += ",RequestedHours:" + entity.RequestedHours;
                }

            if (entity.RequestedMinute != null)
                if (entity.RequestedMinute > 0)
                {
                    maxUsageConfirmMessage += ",RequestedMinute:" + entity.RequestedMinute;
                }
            maxUsageConfirmMessage += ",RequestedDurationType:'" + System.Web.HttpUtility.JavaScriptStringEncode(entity.RequestedDurationType) + "'";

            if (entity.AbsenceTypeReasonId > 0)
            {
                maxUsageConfirmMessage += ",AbsenceTypeReasonId:" + entity.AbsenceTypeReasonId;
            }
            maxUsageConfirmMessage += "});";
            return maxUsageConfirmMessage;
        }

        [HttpPost]
        public ActionResult SaveAbsence(AbsenteeEntity entity)
        {
            using (var npersister = new NPersister())
            {
                entity.RequestDate = DateTime.Now;
                entity.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
                entity.RealisationState = AbsenteeStateEnum.Used;
                entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;

                if (entity.AbsenceTypeReason != null && !string.IsNullOrWhiteSpace(entity.AbsenceTypeReason.Code))
                {
                    entity.AbsenceTypeReasonId = new AbsenceTypeReason().GetDtoByCode(entity.AbsenceTypeReason.Code).AbsenceTypeReasonId;
                }
                else if (!(entity.AbsenceTypeReasonId > 0))
                {
                    if (entity.AbsenceTypeReason != null)
                        npersister.Evict(entity.AbsenceTypeReason);
                    entity.AbsenceTypeReason = null;
                    entity.AbsenceTypeReasonId = null;
                }

                #region Absentee date validation
                ValidateAbsenteeDate(entity);
                #endregion

                if (SettingsHelper.Instance.AbsenteeDayCountControl && new AbsenceBusiness().CheckAbsenceDayCount(entity))
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.AbsenteeDayCountExceeded));
                    return View(entity);
                }

                //INSERT ABSENTEE KAYIT
                EmployeeAbsenteeDAO.Add(entity);

                using (ApprovalBusiness ApprovalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest, entity.AbsenteeId))
                {
                    if (ApprovalBusiness.StartApprovalProcess(entity.EmployeeId))
                    {
                        ApprovalBusiness.ProcessNextStep();
                        npersister.Commit();
                        AddSuccessNotification();
                        return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpAbsenteeTransaction"));
                    }
                }

                entity.Employee = BaseDAO.Get<EmployeeEntity>(entity.EmployeeId);

                npersister.Commit();

            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "EmpAbsenteeTransaction"));
        }

        public bool CheckReasonCodeRequired(int Id)
        {
            AbsenceTypeEntity absenceType = BaseDAO.Get<AbsenceTypeEntity>(Id);
            if (absenceType.ReasonCodeRequired == Dorlevel.HR.Entity.YesNoEnum.Yes)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Eklenen izin talebinin, daha önceden eklenmiş izin taleplerine denk gelip gelmediğini kontrol eder.
        /// </summary>
        public bool ValidateAbsenteeRequestDate(AbsenteeEntity entity)
        {
            bool intersected = AbsenteeDAO.GetIntersectingAbsenteeRequest(entity);

            if (intersected)
            {
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.NotValidDailyHourly));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Günlük ve saatlik izin tipi validasyonu kontrol eder.
        /// </summary>
        public bool ValidateDailyHourlyUsedAbsentee(AbsenteeEntity entity)
        {
            if (entity.AbsenceType.DailyOrHourly == DailyOrHourlyEnum.Daily)
            {
                if (entity.AbsenteeBeginDate.CompareTo(entity.BackToWorkDate) != 0)
                {
                    ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangAbsence.DailyAbsenceEndDateCannotBeGreater));
                    return false;
                }
            }
            if (entity.AbsenceType.DailyOrHourly == DailyOrHourlyEnum.Hourly)
            {
                if (entity.AbsenteeBeginDate.CompareTo(entity.BackToWorkDate) == 0)
                {
                    ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangAbsence.OnlyDailyAbsences));
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
