#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Linq.Expressions;
using O2E = Dorlevel.HR.Entity;
using O2D = Dorlevel.HR.DTO;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using System.ComponentModel;
using O2DE = Dorlevel.HR.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Web.Core.Sendemail;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.HrWebsite.Entity.Enums;
using Dorlevel.Framework.Core.Generator;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Web.Core.Service;
using Dorlevel.Framework.Core.Generic;
using Dorlevel.Framework.Dto.Common;
using Dorlevel.Framework.HrWebsite.Business.Absentee;
using Dorlevel.Framework.HrWebsite.Business.Announcement;
using Dorlevel.Framework.HrWebsite.Business.Approval;
using Dorlevel.Framework.HrWebsite.Hr.Entity.Absentee;
using Dorlevel.Framework.HrWebsite.Hr.Entity.Common;
using Dorlevel.Framework.HrWebsite.Web.Core.AttachedFile;
using Dorlevel.HR.Business;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.B2E;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.NRL;
using Dorlevel.HR.Reporting;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web.Controllers;
using Dorlevel.HR.Web.Core.Helpers;
using O2BUX = Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Attendance.Lib.Entity.Account;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity;
#endregion

namespace Dorlevel.HR.Employee.Controllers
{
    public partial class EmployeeAbsenteeController : NHrController
    {
        #region Edit

        public ActionResult Edit(int id)
        {
            O2E.Employee.AbsenteeEntity absentee = BaseDAO.Get<O2E.Employee.AbsenteeEntity>(id);
            if (absentee.RequestedDays != null && (absentee.RequestedDays != 0 || !absentee.RequestedDays.HasValue))
            {
                absentee.ReqDays = absentee.RequestedDays;
                absentee.RequestedDurationType = "Gün";
            }
            else if (absentee.RequestedHours.HasValue && (absentee.RequestedHours != 0 || !absentee.RequestedHours.HasValue))
            {
                absentee.RequestedDurationType = "Saat";
                absentee.ReqHours = absentee.RequestedHours;
            }

            if (absentee.RealisationBeginDate.NotAssigned() || absentee.RealisationBackToWorkDate.NotAssigned())
            {
                absentee.RealisationBeginDate = absentee.AbsenteeBeginDate;
                absentee.RealisationBackToWorkDate = absentee.BackToWorkDate;
                absentee.RealisationDays = absentee.RequestedDays;
                absentee.RealisationHours = absentee.RequestedHours;
                absentee.RealMinute = absentee.RequestedMinute;
                absentee.RealisationDurationType = absentee.RequestedDurationType;
            }
            else
            {
                absentee.RealisationDurationType = (absentee.RealisationDays > 0) ? NLanguageResource.Translate(DayHourDurationTypeEnum.Day) : NLanguageResource.Translate(DayHourDurationTypeEnum.Hour);
            }

            EmployeeAbsenteeDAO.CalculateState(absentee);

            ViewBag.DailyOrHourly = absentee.AbsenceType.DailyOrHourly;

            return View(absentee);
        }

        [HttpPost]
        public ActionResult Edit(O2E.Employee.AbsenteeEntity entity)
        {
            double roundedHour = 0;

            if (entity.RequestedDays!=null)
                roundedHour = entity.RequestedDays.Value * 480;

            if (entity.RequestedHours != null)
                roundedHour += entity.RequestedHours.Value * Constant.MinutePerHour;

            if (entity.RequestedMinute != null)
            {
                 if (entity.RequestedMinute > 60 || entity.RequestedMinute < 0) {
                    ModelState.AddModelError("BeginDate", NLanguageResource.Translate(LangAbsence.Lbl_AbsenteeMinute_Validate));
                    return View(entity);
                }

                roundedHour += entity.RequestedMinute.Value;
            }

            if (roundedHour == 0)
            {
                ModelState.AddModelError("RequestedDays", NLanguageResource.Translate(LangAbsence.Lbl_Absenteetime_Validate));
                return View(entity);
            }

            if (ModelState.IsValid)
            {


                EmployeeAbsenteeDAO.UpdateTransaction(entity);

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", DataTransactionTypeEnum.EmpAbsenteeTransaction));
            }
            return View(entity);
        }

        #endregion

        #region Delete

        public ActionResult Delete(int id)
        {

            ViewBag.Approval = false;

            //Onay işlemi kontrol
            O2E.Employee.AbsenteeEntity absenteEntity = BaseDAO.Get<O2E.Employee.AbsenteeEntity>(id);

            using (NPersister persister = new NPersister())
            {
                using (ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest, id))
                {
                    using (ApprovalInsBusiness approvalInsBusiness = new ApprovalInsBusiness())
                    {
                        var isHasValidDef = approvalBusiness.HasValidDef((int)ApprovalProcessTypeEnum.AbsenceRequest, absenteEntity.EmployeeId);

                        //Onay tanimlari mevcut ise 
                        if (isHasValidDef)
                        {
                            ViewBag.Approval = true;
                        }
                    }
                }
            }

            O2E.Employee.AbsenteeEntity absentee = new O2E.Employee.AbsenteeEntity { AbsenteeId = id };

            return View(absentee);
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {

            O2E.Employee.AbsenteeEntity absentee = BaseDAO.Get<O2E.Employee.AbsenteeEntity>(id);
            EmployeeAbsenteeDAO.CalculateState(absentee);

            if (IsAComposantAbsenteeRecord(absentee))
            {
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Employee_CandidateAbsence_ForGenerate));
                ViewBag.Approval = false;
                return View(new O2E.Employee.AbsenteeEntity { AbsenteeId = id });
            }
            if (EmployeeAbsenteeDAO.IsAbsenteeRecordMigratedToPayload(absentee))
            {
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Employee_CandidateAbsence_GenerateFinished));
                ViewBag.Approval = false;
                return View(new O2E.Employee.AbsenteeEntity { AbsenteeId = id });


            }




            using (NPersister persister = new NPersister())
            {
                using (ApprovalBusiness approvalBusiness = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest, id))
                {
                    using (ApprovalInsBusiness approvalInsBusiness = new ApprovalInsBusiness())
                    {
                        var isHasValidDef = approvalBusiness.HasValidDef((int)ApprovalProcessTypeEnum.AbsenceRequest, absentee.EmployeeId);

                        //Onay tanimlari mevcut ise 
                        if (isHasValidDef)
                        {
                            var approvalInsMasterDTO = approvalInsBusiness.GetApprovalIns(1, id);
                            if (approvalInsMasterDTO != null)
                            {
                                approvalBusiness.CancelApprovalProcessByInsMasterId(false, approvalInsMasterDTO);
                                persister.Commit();
                            }

                        }
                    }
                }
            }

            // the plan and the leave are deleted in their own transactions: inside the persister above, which commits only
            // an approval's cancellation, their commits waited for it and were rolled back with it
            var absenteePlanEntity = BaseDAO.GetByExpression<AbsenteePlanEntity>(p => p.AbsenteeId == id, 1).FirstOrDefault();

            if (absenteePlanEntity != null)
            {
                BaseDAO.Delete(absenteePlanEntity);
            }
            EmployeeAbsenteeDAO.DeleteTransaction(absentee);

            AddSuccessNotification();
            return JavaScript("TransactionInsertCompleted();");


        }
        #endregion

        #region Grids

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEmpAbsenteeTransactions(int id, GridCommand command)
        {
            IList <SortDescriptor> sortDescriptor = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptor = command.SortDescriptors;
            }
            else
            {
                sortDescriptor = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member = "RequestDate",
                        SortDirection = ListSortDirection.Descending
                    }
                };
            }

            command.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, id));

            PageOf<O2E.Employee.EmployeeAbsenteeEntity> items = CommonDAO.GetEntitiesByFilterAlias<O2E.Employee.EmployeeAbsenteeEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);

            return GridViewModel(new NGridData<O2E.Employee.EmployeeAbsenteeEntity>(DataTransactionTypeEnum.GroupAbsenteeTransaction.ToString(), items));
        }
        #endregion Grids

        #region Functions

        /// <summary>
        /// Gün içi izinlerin beş katı  
        /// Ücret kesilen izinlerde // peşin ücretli, evlilik, ölüm ve doğum gibi 
        /// Eksik izin süresi 
        /// Geçmişe dönük izin
        /// kontrollerini sağlar.
        /// </summary>
        public void ValidateAbsenteeDate(O2E.Employee.AbsenteeEntity entity)
        {
            if (entity.AbsenteeBeginDate > entity.BackToWorkDate)
            {
                ModelState.AddModelError("EndDate", NLanguageResource.Translate(LangEmployee.Employee_BeginDateGretaerThanEndDate));
            }

            if (!(entity.RequestedDays != null || entity.RequestedHours != null))
                this.ModelState.AddModelError("Duration", NLanguageResource.Translate(LangEmployee.Employee_DurationMustBeFilled));



            var requestedDays = entity.RequestedDays.ToString();
            if (requestedDays.Contains(",") && !requestedDays.EndsWith("5"))
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Employee_DayDurationCanBeOnlyBeFive));
            var realisationDays = entity.RealisationDays.ToString();
            if (realisationDays.Contains(",") && !realisationDays.EndsWith("5"))
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Employee_RealisationFive));

            if (entity.RequestedHours > 8)
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Employee_HourIsNotMoreThan8Hours));


            if (entity.IsPaid == Dorlevel.HR.Entity.YesNoEnum.No && (entity.AbsenteeTypeId == (int)OzelIzinTipiEnum.Yillik || entity.AbsenteeTypeId == (int)OzelIzinTipiEnum.Dogum || entity.AbsenteeTypeId == (int)OzelIzinTipiEnum.Evlilik || entity.AbsenteeTypeId == (int)OzelIzinTipiEnum.Olum))
            {
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Employee_PaidAbsenceTypeNotPaid));
            }

            if (EmployeeAbsenteeDAO.GetIntersectingAbsentees(entity))
            {
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Employee_ActiveAbsenceRecordExist));
            }


            if (EmployeeAbsenteeDAO.IsAbsenteeRecordMigratedToPayload(entity))
            {
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Employee_GenerateAnyAbsenceToPayroll));
            }




            if (entity.AbsenteeBeginDate < DateTime.Now)
            {
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Employee_CandidateAbsence_CheckDate));
            }




        }

        /// <summary>
        /// Bordro izin süresi hesaplaması yapan function
        /// </summary>
        [HttpPost]
        public int CalculateAbsenteeDuration(int employeeId, string absenceTypeCode, DateTime beginDate, DateTime backToWorkDate, bool? dayControl = false)
        {
            var payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            IDurationCalculation durationCalculationInfo = payrollIntegration.GetDurationCalculationInfo(employeeId, absenceTypeCode, beginDate, backToWorkDate, dayControl.Value);
            var durationInfo = payrollIntegration.CalculateAbsenteeDuration(durationCalculationInfo);
            return durationInfo;
        }

        [HttpPost]
        public ActionResult AcceptAsSupervisor(int id, O2E.Employee.AbsenteeEntity entity)
        {
            if (entity.AbsenteeId == 0)
                entity = BaseDAO.Get<O2E.Employee.AbsenteeEntity>(id);
            AbsenteeRequestHasToBeWaitingForSupervisorConfirmation(entity);
            IntersectingAbsentee(entity);

            ViewBag.EmployeeAbsenteeId = id;
            entity.AbsenteeId = id;

            entity.AbsenteeTypeId = new O2BUX.AbsenceType().GetDtoByCode(entity.AbsenceType.Code).AbsenceTypeId;

            if ((entity.AbsenteeTypeId == (int)OzelIzinTipiEnum.Yillik || entity.AbsenteeTypeId == (int)OzelIzinTipiEnum.Dogum
                || entity.AbsenteeTypeId == (int)OzelIzinTipiEnum.Evlilik || entity.AbsenteeTypeId == (int)OzelIzinTipiEnum.Olum)
                    && entity.IsPaid == Dorlevel.HR.Entity.YesNoEnum.No)
            {
                ModelState.Clear();
                this.ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.Employee_PaidAbsenceTypeNotPaid));
                entity = BaseDAO.Get<O2E.Employee.AbsenteeEntity>(id);
                AbsenteeDAO.CalculateState(entity);
                return View("Requested", entity);
            }

            entity.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
            EmployeeAbsenteeDAO.UpdateTransaction(entity);

            #region Mail

            int days = 0;
            string description = string.Empty;

            if (entity.RequestedDays != null && entity.RequestedDays > 0)
            {
                //gün cinsinden
                description = entity.RequestedDays.ToString() + " " + NLanguageResource.Translate(LangHRCommon.Day);
            }
            if (entity.RequestedHours != null && entity.RequestedHours > 0)
            {
                //saat cinsinden
                description = description + entity.RequestedHours.ToString() + " " + NLanguageResource.Translate(LangHRCommon.Hour);
            }

            if (entity.RequestedMinute != null && entity.RequestedMinute > 0)
            {
                //dakika cinsinden
                description = description + entity.RequestedMinute.ToString() + " " + NLanguageResource.Translate(LangEmployee.Employee_Minute);
            }

            var message = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate, days, description, AbsenteeMailStateEnum.Accepted);
            SendAbsenteeMail(LangEmployee.Employee_EmployeeAbsenteeAcceptedMail, message, entity.AbsenteeId, MailTo.Both, entity);

            #endregion Mail

            return JavaScript("TransactionInsertCompleted();");
        }

        [HttpPost]
        public ActionResult RemoveConfirmation(int id, O2E.Employee.AbsenteeEntity entity)
        {
            if (entity.AbsenteeId == 0)
                entity = BaseDAO.Get<O2E.Employee.AbsenteeEntity>(id);
            AbsenteeRequestHasToBeAccepted(entity);
            IntersectingAbsentee(entity);

            entity.AbsenteeId = id;

            entity.RequestSupervisorConfirmation = ConfirmationEnum.Waiting;
            EmployeeAbsenteeDAO.UpdateTransaction(entity);

            #region Mail

            int days = 0;
            string description = string.Empty;
            if (entity.RequestedDays != null && entity.RequestedDays > 0)
            {
                //gün cinsinden
                description = entity.RequestedDays.ToString() + " " + NLanguageResource.Translate(LangHRCommon.Day);
            }
            if (entity.RequestedHours != null && entity.RequestedHours > 0)
            {
                //saat cinsinden
                description = description + entity.RequestedHours.ToString() + " " + NLanguageResource.Translate(LangHRCommon.Hour);
            }

            if (entity.RequestedMinute != null && entity.RequestedMinute > 0)
            {
                //dk cinsinden
                description = description + entity.RequestedMinute.ToString() + " " + NLanguageResource.Translate(LangEmployee.Employee_Minute);
            }

            var message = EmployeeAbsenteeDAO.AddDescription(entity.AbsenteeId, entity.AbsenteeBeginDate, entity.BackToWorkDate, days, description, AbsenteeMailStateEnum.Cancelled);
            SendAbsenteeMail(LangEmployee.Employee_EmployeeAbsenteeAcceptCancelled, message, entity.AbsenteeId, MailTo.Both, entity);

            #endregion Mail

            return JavaScript("TransactionInsertCompleted();");
        }

        #endregion
    }
}
