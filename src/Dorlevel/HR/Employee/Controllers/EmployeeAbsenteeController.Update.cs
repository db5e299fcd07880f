using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Absentee;
using System;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Lib.Integration;
using Dorlevel.HR.Lib.Helpers.Report.Common.View;
using Dorlevel.Framework.Resource.Math;
using Dorlevel.HR.Blaze.Lib;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Lib.ObjectModel.Lib;
using Dorlevel.Framework.Infra.ObjectModel;
using Dorlevel.Framework.Resource.File;
using Dorlevel.Framework.Infra.Context;
using NHibernate.Hql.Ast;
using Dorlevel.HR.Entity.Paging;
using Dorlevel.Framework.Web.Util;
using System.Web.Mvc;

namespace Dorlevel.HR.Employee.Controllers
{
    public partial class EmployeeAbsenteeController : NHrController
    {
        [HttpPost]
        public ActionResult Update(int id, AbsenteeEntity entity)
        {
            double durationMinute;
            IPayrollIntegration payrollIntegration;
            Entity.Enums.Common.WarningTypeEnum warning;
            DTO.Absentee.AbsenteeMaxUsageModel absenteeMaxModel;
            string script;
            string script2;
            Entity.Enums.Common.WarningTypeEnum warningMaxLimitControl;
            DTO.Absentee.AbsenteeMaxUsageModel absenteeMaxLimitModel;
            bool isAHourlyAbsentee;
            double? absenteeDuration;
            string script3;
            string script4;
            int description;
            string sTime;
            string eventDescription;

            if (!(entity.RequestedDays > 0)) 
                entity.RequestedDays = entity.ReqDays;
            if (!(entity.ReqHours > 0))
                entity.ReqHours = entity.ReqHours;
            ViewBag.EmployeeAbsenteeId = id;
            if (EmployeeAbsenteeDAO.IsAConsolidatedAbsenteeRecord(entity))
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Yapilan_izin_talebi_birlestirilmis_kaydin_parcasi_oldugu_icin_bu_izin_talebin_yapilamayacak));
                entity = BaseDAO.Get<AbsenteeEntity>(id);
                AbsenteeDAO.CalculateState(entity);
                return View("Edit", entity);
            }

            entity.AbsenteeId = id;
            if (this.IntersectingAbsentee(entity))
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Devamsizlik_ile_izin_kayitlari_cakismaktadir));
                entity = BaseDAO.Get<AbsenteeEntity>(id);
                AbsenteeDAO.CalculateState(entity);
                return View("Edit", entity);
            }

            entity.AbsenteeTypeId = new Business.Absentee.AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId;
            if (entity.AbsenteeTypeId == 1 || entity.AbsenteeTypeId == 4 || entity.AbsenteeTypeId == 5 || entity.AbsenteeTypeId == 6)
            {
                if (entity.IsPaid == YesNoEnum.No)
                {
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Ücret_Ödenen_alanı_Hayır_olamamaktadır));
                    entity = BaseDAO.Get<AbsenteeEntity>(id);
                    AbsenteeDAO.CalculateState(entity);
                    return View("Requested", entity);
                }
            }
            if (entity.ReqDays == null)
                entity.ReqDays = CalculateAbsenteeDuration(entity.EmployeeId, entity.AbsenceType.Code, entity.AbsenteeBeginDate, entity.BackToWorkDate);

            if (SettingsHelper.Instance.AbsenteeDayCountControl)
            {
                if(new AbsenceBusiness().CheckAbsenceDayCount(entity))
                {
                    ModelState.Clear();
                    ModelState.AddModelError("", NLanguageResource.Translate(LangAbsence.Construction_MessageAbsenceDayCount));
                    return View("Requested", entity);
                }
            }
            else
            {
                entity.RequestedDays = entity.ReqDays;
            }

            entity.RequestedDurationType = Request["RequestedDurationTypeHidden"].ToString();
            if (entity.RequestedHours == null)
                entity.RequestedHours = entity.ReqHours;
            if (entity.ReqHours == null)
                entity.ReqHours = entity.RequestedHours;
            durationMinute = CalculateAbsenteeMinutes(entity);

            if (entity.RequestedMinute != null)
            {
                if (entity.RequestedMinute > 60 || entity.RequestedMinute < 0)
                {
                    ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangAbsence.Butyuk_zaman_biriminden_kucuk_zaman_isaretlenemez));
                    return View(entity);
                }
                durationMinute = durationMinute + (double)entity.RequestedMinute;
            }
            try
            {
                payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(DTO.Enums.PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
                warning = payrollIntegration.GetAbsenceWarningType(entity.EmployeeId);
                if (warning != Entity.Enums.Common.WarningTypeEnum.Continue)
                {
                    absenteeMaxModel = new DTO.Absentee.AbsenteeMaxUsageModel();

                    if (entity.AbsenteeBeginDate.Equals(entity.BackToWorkDate))
                    {
                        if (entity.RequestedHours > 0 && entity.RequestedHours != null)
                            absenteeMaxModel = new AbsenceBusiness().CheckMaxUsageControl(entity.EmployeeId, new Business.Absentee.AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId, entity.RequestedDurationType,
                                durationMinute, (double)entity.RequestedHours, entity.AbsenteeBeginDate, HRWebConfiguration.PayrollIntegrationMode);
                        else
                            absenteeMaxModel = new AbsenceBusiness().CheckMaxUsageControl(entity.EmployeeId, new Business.Absentee.AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId, entity.RequestedDurationType,
                                durationMinute, (double)entity.RequestedDays, entity.AbsenteeBeginDate, HRWebConfiguration.PayrollIntegrationMode);
                    }
                    else
                        absenteeMaxModel = new AbsenceBusiness().CheckMaxUsageControl(entity.EmployeeId, new Business.Absentee.AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId, entity.RequestedDurationType,
                        durationMinute, (double)entity.RequestedDays, entity.AbsenteeBeginDate, HRWebConfiguration.PayrollIntegrationMode);

                    if (Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Pass == absenteeMaxModel.Type)
                    {
                        script = "alert('" + System.Web.HttpUtility.JavaScriptStringEncode(string.Format(absenteeMaxModel.Description, entity.AbsenceType.Name)) + "');";
                        return this.JavaScript(script);
                    }
                    if (Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Daily == absenteeMaxModel.Type ||
                        Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Over == absenteeMaxModel.Type)
                    {
                        if (warning == Entity.Enums.Common.WarningTypeEnum.Cancel)
                        {
                            ModelState.AddModelError("BeginDate", absenteeMaxModel.Description);
                            return View(entity);

                        }
                        else if (warning == Entity.Enums.Common.WarningTypeEnum.Alert)
                        {
                            script2 = "if (confirm('" + NLanguageResource.Translate(LangAbsence.Asan_izin_kaydi_var_kayit_edilsin_mi) + " \\r\\n" + absenteeMaxModel.Description + "')) $.post('" +
                                      Url.Action("UpdateAbsence", "../Employee/EmployeeAbsentee") + "',  {AbsenteeTypeId:" + entity.AbsenteeTypeId + ",AbsenteeId:" + entity.AbsenteeId + ",EmployeeId:" + entity.EmployeeId + ",AbsenteeBeginDate:'" + entity.AbsenteeBeginDate.ToShortDateString() +
                                            "',BackToWorkDate:'" + entity.BackToWorkDate.ToShortDateString() + "'";
                            if (entity.RequestedDurationType.Equals("Gün"))
                                script2 = script2 + ",RequestedDays:" + Convert.ToString(entity.RequestedDays, System.Globalization.CultureInfo.InvariantCulture);
                            if (entity.RequestedHours != null && entity.RequestedHours > 0)
                                script2 = script2 + ",RequestedHours:" + entity.RequestedHours;
                            if (entity.RequestedMinute != null && entity.RequestedMinute > 0)
                                script2 = script2 + ",RequestedMinute:" + entity.RequestedMinute;
                            script2 = script2 + ",RequestedDurationType:'" + System.Web.HttpUtility.JavaScriptStringEncode(entity.RequestedDurationType) + "'";

                            if (entity.AbsenceTypeReasonId != null && entity.AbsenceTypeReasonId > 0)
                                script2 = script2 + ",AbsenceTypeReasonId:" + entity.AbsenceTypeReasonId;

                            script2 = script2 + "});";

                            return this.JavaScript(script2);
                        }
                    }
                }

                warningMaxLimitControl = payrollIntegration.GetAbsenceMaxLimitWarningType(entity.EmployeeId);
                if (warningMaxLimitControl != Entity.Enums.Common.WarningTypeEnum.Continue)
                {
                    isAHourlyAbsentee = entity.AbsenteeBeginDate.Equals(entity.BackToWorkDate) && entity.RequestedHours > 0 && entity.RequestedHours != null;
                    absenteeDuration = 0;

                    if (isAHourlyAbsentee)
                        absenteeDuration = entity.RequestedHours;
                    else
                        absenteeDuration = entity.RequestedDays;

                    absenteeMaxLimitModel = new AbsenceBusiness().CheckMaxLimitByPeriodControl(entity.EmployeeId, HRWebConfiguration.PayrollIntegrationMode,
                        ((entity.AbsenceType.Code).ToInt()), entity.AbsenteeBeginDate, entity.RequestedDurationType, isAHourlyAbsentee, absenteeDuration);


                    if (Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Pass == absenteeMaxLimitModel.Type)
                    {
                        script3 = "alert('" + string.Format(absenteeMaxLimitModel.Description, System.Web.HttpUtility.JavaScriptStringEncode(entity.AbsenceType.Name)) + "');";
                        return this.JavaScript(script3);
                    }
                    if (Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Daily == absenteeMaxLimitModel.Type)
                    {
                        if (warningMaxLimitControl == Entity.Enums.Common.WarningTypeEnum.Cancel)
                        {
                            absenteeMaxLimitModel.Description = absenteeMaxLimitModel.Description.Replace("\\n", "<br />");
                            ModelState.AddModelError("BeginDate", absenteeMaxLimitModel.Description);

                            return View("Edit", entity);
                        }
                        else if (warningMaxLimitControl == Entity.Enums.Common.WarningTypeEnum.Alert)
                        {
                            script4 = "if (confirm('" + NLanguageResource.Translate(LangAbsence.Asan_izin_kaydi_var_kayit_edilsin_mi) + " \\r\\n" + absenteeMaxLimitModel.Description + "')) $.post('" +
                                Url.Action("UpdateAbsence", "../Employee/EmployeeAbsentee") + "',  {AbsenteeTypeId:" + entity.AbsenteeTypeId + ",AbsenteeId:" + entity.AbsenteeId + ",EmployeeId:" + entity.EmployeeId + ",AbsenteeBeginDate:'" + entity.AbsenteeBeginDate.ToShortDateString() +
                                "',BackToWorkDate:'" + entity.BackToWorkDate.ToShortDateString() + "'";

                            if (entity.RequestedDurationType.Equals("Gün"))
                                script4 = script4 + ",RequestedDays:" + Convert.ToString(entity.RequestedDays, System.Globalization.CultureInfo.InvariantCulture);
                            if (entity.RequestedHours != null && entity.RequestedHours > 0)
                                script4 = script4 + ",RequestedHours:" + entity.RequestedHours;
                            if (entity.RequestedMinute != null && entity.RequestedMinute > 0)
                                script4 = script4 + ",RequestedMinute:" + entity.RequestedMinute;
                            script4 = script4 + ",RequestedDurationType:'" + System.Web.HttpUtility.JavaScriptStringEncode(entity.RequestedDurationType) + "'";


                            if (entity.AbsenceTypeReasonId != null && entity.AbsenceTypeReasonId > 0)
                                script4 = script4 + ",AbsenceTypeReasonId:" + entity.AbsenceTypeReasonId;

                            script4 = script4 + "});";

                            return this.JavaScript(script4);
                        }
                    }
                }
            }
            catch (MigrationException ex)
            {
                ModelState.AddModelError("", ex.Message);
                return View(entity);
            }

            EmployeeAbsenteeDAO.UpdateTransaction(entity);
            description = 0;
            sTime = string.Empty;
            if (entity.ReqDays != null)
            {
                if (entity.ReqDays > 0 && entity.ReqDays != null)
                    sTime = entity.ReqDays + " " + NLanguageResource.Translate(LangHRCommon.Gün);
            }
            if (entity.RequestedHours != null)
            {
                if (entity.RequestedHours > 0 && entity.RequestedHours != null)
                    sTime = sTime + entity.RequestedHours + " " + NLanguageResource.Translate(LangHRCommon.Saat);
            }
            if (entity.RequestedMinute != null)
            {
                if (entity.RequestedMinute > 0 && entity.RequestedMinute != null)
                    sTime = sTime + entity.RequestedMinute + " " + NLanguageResource.Translate(LangEmployee.Dakika);
            }
            eventDescription = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate, 
                description, sTime, Dorlevel.HR.Entity.Enums.Employee.AbsenteeMailStateEnum.Update);
            SendAbsenteeMail(LangEmployee.GuncellendigiAdlıDevScript, eventDescription, entity.AbsenteeId, Dorlevel.HR.Entity.Enums.Common.MailTo.Employee, entity);
            return JavaScript("TransactionInsertCompleted();");
        }

        #region SHOWSTOPPERS
        public void AbsenteeRequestHasToBeWaitingForSupervisorConfirmation(AbsenteeEntity entity)
        {
            if (NLanguageResource.Translate(entity.RequestSupervisorConfirmation).ToString() != NLanguageResource.Translate(ConfirmationEnum.Waiting).ToString())
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Iptal_edilmemis_izin_silemezsiniz));
            }
        }
        public void AbsenteeRequestHasToBeRejected(AbsenteeEntity entity)
        {
            if (NLanguageResource.Translate(entity.RequestSupervisorConfirmation).ToString() != NLanguageResource.Translate(ConfirmationEnum.Rejected).ToString())
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Girilen_izin_talebi_yoneticiniz_tarafindan_onaylanmamistir));
            }
        }
        public void AbsenteeRequestHasToBeAccepted(AbsenteeEntity entity)
        {
            if (NLanguageResource.Translate(entity.RequestSupervisorConfirmation).ToString() != NLanguageResource.Translate(ConfirmationEnum.Accepted).ToString())
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Girilen_izin_talebi_yoneticiniz_tarafindan_onaylanmamistir));
            }
        }
        public void AbsenteeHasToBeUsed(AbsenteeEntity entity)
        {
            if (entity.RealisationState.ToString() != AbsenteeStateEnum.Used.ValueToString())
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Izin_gerceklesmemistir_bildirim_yapamazsiniz));
            }
        }
        public void AbsenteeRealisationInfoHasToBeConfirmedByTheSupervisor(AbsenteeEntity entity)
        {
            if (entity.RealisationSupervisorConfirmation.ToString() != ConfirmationEnum.Accepted.ValueToString())
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Izin_girilmemis_veya_onaylanmamis_oldugundan_bildirim_yapamazsiniz));
            }
        }
        public void AbsenteeHasToBeCancelled(AbsenteeEntity entity)
        {
            if (entity.RealisationState.ToString() != Dorlevel.HR.Entity.Employee.AbsenteeStateEnum.Canceled.ValueToString())
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Iptal_edilmemis_izin_silemezsiniz));
            }
        }
        public void RealisationInfoHasToBeFilled(AbsenteeEntity entity)
        {
            // Please fill the realisation info
            if (entity.RealisationBeginDate == System.DateTime.MinValue || entity.RealisationBackToWorkDate== System.DateTime.MinValue)
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Bildirim_Icin_Gerceklesme_Bilgileri));
            }

            double? durationTime = entity.RealisationDays + entity.RealisationHours;
            if (durationTime == 0)
            {
                ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Izin_suresi_sifir_olamaz));
            }
        }
        // Please check the intersection of the absentee
        public bool IntersectingAbsentee(AbsenteeEntity entity)
        {
            if (entity.RejectionReason != NLanguageResource.Translate(LangEmployee.DevamsizlikIcin) &&
                entity.AbsenteeBeginDate.Assigned() && entity.BackToWorkDate.Assigned())
            {
                var intersectingAbsenteeExist =
                    EmployeeAbsenteeDAO.GetIntersectingAbsentees(entity);
                return intersectingAbsenteeExist;
            }

            return false;
        }

        public bool IsAComposantAbsenteeRecord(AbsenteeEntity entity)
        {
            if (entity.ConsolidatedRecordId != 0)
            {
                return entity.ConsolidatedRecordId != null;
            }

            return false;
        }
        #endregion

        [HttpPost]
        public ActionResult UpdateAbsence(AbsenteeEntity entity)
        {
            int description = 0;
            string sTime = string.Empty;

            EmployeeAbsenteeDAO.UpdateTransaction(entity);
            if (entity.ReqDays != null)
            {
                if (entity.ReqDays > 0 && entity.ReqDays != null)
                    sTime = entity.ReqDays + " " + NLanguageResource.Translate(LangHRCommon.Gün);
            }
            if (entity.RequestedHours != null)
            {
                if (entity.RequestedHours > 0 && entity.RequestedHours != null)
                    sTime = sTime + entity.RequestedHours + " " + NLanguageResource.Translate(LangHRCommon.Saat);
            }
            if (entity.RequestedMinute != null)
            {
                if (entity.RequestedMinute > 0 && entity.RequestedMinute != null)
                    sTime = sTime + entity.RequestedMinute + " " + NLanguageResource.Translate(LangEmployee.Dakika);
            }

            string eventDescription = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, 
                entity.BackToWorkDate, description, sTime, Dorlevel.HR.Entity.Enums.Employee.AbsenteeMailStateEnum.Update);
            SendAbsenteeMail(LangEmployee.GuncellendigiAdlıDevScript, eventDescription, entity.AbsenteeId, Entity.Enums.Common.MailTo.Employee, entity);
            
            return JavaScript("TransactionInsertCompleted();");
        }
    }

}
