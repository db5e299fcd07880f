/*
 * Implements the approval-process hooks for advance (debit) requests. GetProcessObject loads the
 * request summary, and each notification builder casts the object it is given back to
 * EmployeeDebitSummaryDTO. Three HTML notifications are built: one to the step's approver when a
 * step opens, a reminder to that approver, and a result message to the requesting employee. Each
 * builder fills the currency display text by matching the request's currency against the currency
 * select list. After the approval finishes, ProcessAfterCompletion records the outcome on the
 * request and, when it is approved, realizes the request.
 */
using System;
using System.Collections.Generic;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DataAccess.Employee;
using System.Web.Mvc;
using Dorlevel.HR.DataAccess.Payroll;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DTO.Enums.Approval;

namespace Dorlevel.HR.Business.Approval
{
    public class AdvanceApprovalProcess : HrBaseBusiness, IApprovalProcess
    {
        /// <summary>
        /// The returned summary DTO is the object that the notification builders below expect and
        /// cast.
        /// </summary>
        public IApprovalProcessObject GetProcessObject(int objectId)
        {
            using (var employeeDebtAdvBusiness = new EmployeeDebtAdvanceBusiness())
            {
                return employeeDebtAdvBusiness.GetEmployeeDebitRequest(objectId);
            }
        }
        /// <summary>
        /// Addresses the step's employee (the approver) at the WorkEmail taken from GetPersonEMail.
        /// </summary>
        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject)
        {
            using (var employeeBusiness = new EmployeeBusiness())
            {
                var email = employeeBusiness.GetPersonEMail(stepDto.EmployeeId);
                // Any other IApprovalProcessObject type throws InvalidCastException here.
                var debitObj = (DTO.EmpDebit.EmployeeDebitSummaryDTO)processedObject;

                SelectList currencyTypeList = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList();

                // Compares each item's Value with the currency's string form; if several items
                // match, the last one wins. If none match, CurrencyTypeDisplay keeps whatever
                // value it already had.
                foreach (var item in currencyTypeList)
                {
                    if (item.Value.Equals(debitObj.RequestedCurrency.ToString()))
                    {
                        debitObj.CurrencyTypeDisplay = item.Text;
                    }
                }
                //avans talebi denedi.
                var message = string.Format(NLanguageResource.Translate(LangPayroll.lblHasTriedTakeAAdvance), string.Format("<b>{0}</b>", debitObj.RequesterNameSurname),
                        debitObj.RequestedAmount.ToString(), debitObj.CurrencyTypeDisplay.ToString(), debitObj.DebitTypeEnumDisplay);

                // Appends a translated approval prompt and the B2E URL from settings so the
                // approver can open the request.
                message += "<br>" + NLanguageResource.Translate(LangPayroll.lblHasTriedApproveTitle) + "<br>" + SettingsHelper.Instance.B2EUrl;
                var dto = (new HrNotificationDTO
                {
                    Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    Subject = NLanguageResource.Translate(LangPayroll.lblHasTriedTitle),
                    Receivers = new List<string> { email.WorkEmail },
                    Content = message
                });
                return dto;
            }
        }

        /// <summary>
        /// Unlike GetNotificationObject, this builder reads the approver's address directly from
        /// EmployeeDAO.GetWorkEmail as a string.
        /// </summary>
        public HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject)
        {
            using (var employeeBusiness = new EmployeeBusiness())
            {
                var email = DataAccess.Employee.EmployeeDAO.GetWorkEmail(stepDto.EmployeeId);
                var debitObj = (DTO.EmpDebit.EmployeeDebitSummaryDTO)processedObject;

                SelectList currencyTypeList = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList();

                foreach (var item in currencyTypeList)
                {
                    if (item.Value.Equals(debitObj.RequestedCurrency.ToString()))
                    {
                        debitObj.CurrencyTypeDisplay = item.Text;
                    }
                }

                // The template receives the step's reminder duration as {0} and the translated
                // MaxDurationType as {1}.
                var message = string.Format(NLanguageResource.Translate(LangHRCommon.lblApproveStepRemainderContent), stepDto.RemainderDuration, NLanguageResource.Translate(stepDto.MaxDurationType));
                message += "<br><b> Avans Talebi </b> ";
                message += "<br>Talep Eden : " + debitObj.RequesterNameSurname;
                // The amount is rounded to two decimals before display; for example, 1234.567
                // becomes 1234.57.
                message += "<br>Talep Edilen Miktar : " + Math.Round(debitObj.RequestedAmount, 2).ToString() + " " + debitObj.CurrencyTypeDisplay.ToString();
                var dto = (new HrNotificationDTO
                {
                    Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    Subject = NLanguageResource.Translate(LangHRCommon.lblApproveStepRemainder),
                    Receivers = new List<string> { email },
                    Content = message
                });
                return dto;
            }
        }

        /// <summary>
        /// Sends to the requester, using the debit object's EmployeeId rather than the step's
        /// employee.
        /// </summary>
        public HrNotificationDTO GetInformEmployeeNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject, ApprovalStatusEnum status)
        {
            using (var employeeBuisness = new EmployeeBusiness())
            {
                var debitObj = (DTO.EmpDebit.EmployeeDebitSummaryDTO)processedObject;
                var email = DataAccess.Employee.EmployeeDAO.GetWorkEmail(debitObj.EmployeeId);

                SelectList currencyTypeList = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList();

                foreach (var item in currencyTypeList)
                {
                    if (item.Value.Equals(debitObj.RequestedCurrency.ToString()))
                    {
                        debitObj.CurrencyTypeDisplay = item.Text;
                    }
                }
                // Only Approved selects the approval text; every other status uses the rejection
                // text. Both templates receive the translated RoleId of the step.
                var message = status == ApprovalStatusEnum.Approved ? string.Format(NLanguageResource.Translate(LangHRCommon.lblApprovedTaskUserInformation), NLanguageResource.Translate(stepDto.RoleId)) :
                                  string.Format(NLanguageResource.Translate(LangHRCommon.lblRejectedTaskUserInformation), NLanguageResource.Translate(stepDto.RoleId));
                message += "<br><b> Avans Talebi </b> ";
                message += "<br>Talep Edilen Miktar : " + Math.Round(debitObj.RequestedAmount, 2).ToString() + " " + debitObj.CurrencyTypeDisplay.ToString();
                var dto = (new HrNotificationDTO
                {
                    Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    Subject = NLanguageResource.Translate(LangHRCommon.lblApprovedRejectedTaskUserInformationTitle),
                    Receivers = new List<string> { email },
                    Content = message
                });
                return dto;
            }
        }

        /// <summary>
        /// The approval flag is true only for Approved. RealizeRequest then runs only for approved
        /// requests and uses masterDto.ProcessObjectId rather than the objectId argument.
        /// </summary>
        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
            using (var employeeDebtAdvBusiness = new EmployeeDebtAdvanceBusiness())
            {
                employeeDebtAdvBusiness.ChangeApprovalStatus(objectId, masterDto.Status == ApprovalStatusEnum.Approved, ApprovalProcessTypeEnum.AdvanceRequest, masterDto.Id);
                if (masterDto.Status == ApprovalStatusEnum.Approved)
                {
                    employeeDebtAdvBusiness.RealizeRequest(masterDto.ProcessObjectId);
                }
            }
        }
    }
}
