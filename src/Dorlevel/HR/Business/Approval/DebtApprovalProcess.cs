/*
 * Connects employee debt and advance requests to the approval workflow. GetProcessObject returns
 * the request from EmployeeDebtAdvanceBusiness, and each notification builder casts its input to
 * EmployeeDebitSummaryDTO, so it expects that type. The builders produce HTML mail for the waiting
 * approver, a reminder for the step's employee and a result for the requester. The reminder and
 * result builders first look up the currency's display text and store it on the passed DTO.
 * ProcessAfterCompletion reports the final outcome back to EmployeeDebtAdvanceBusiness.
 */
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Web;

namespace Dorlevel.HR.Business.Approval
{
    public class DeptApprovalProcess : Base.HrBaseBusiness, IApprovalProcess
    {
        public IApprovalProcessObject GetProcessObject(int objectId)
        {
            using (EmployeeDebtAdvanceBusiness advanceBusiness = new EmployeeDebtAdvanceBusiness())
            {
                return advanceBusiness.GetEmployeeDebitRequest(objectId);
            }
        }

        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto
                                                    , IApprovalProcessObject processedObject)
        {
            using (Dorlevel.HR.Business.Employee.EmployeeBusiness employeeBusiness = new Business.Employee.EmployeeBusiness())
            {
                // The first mail goes to the work email of the step's approver.
                EmployeeCommuncationDTO employeDto = employeeBusiness.GetPersonEMail(stepDto.EmployeeId);
                EmployeeDebitSummaryDTO debitDTO = (EmployeeDebitSummaryDTO)processedObject;
                string content = NLanguageResource.Translate((Enum)LangPayroll.AdvanceRequestIsWaiting_NEW);
                // The placeholders are {0} the bold requester name, {1} an empty string, {2} the
                // amount, {3} RequestedCurrency.ToString() and {4} the debit type display. Unlike
                // the absence mail, no ", ," cleanup follows. The currency here is the raw
                // ToString value, not the CurrencyTypeDisplay text looked up by the other
                // builders.
                content = string.Format(content
                           , string.Format("<b>{0}</b>", debitDTO.RequesterNameSurname)
                           , "", debitDTO.RequestedAmount.ToString(), debitDTO.RequestedCurrency.ToString()
                           , debitDTO.DebitTypeEnumDisplay);

                // The link is only the B2EUrl base and carries no step Id.
                content = content + "<br>" + NLanguageResource.Translate((Enum)LangPayroll.SeeDetailsOnB2EPortal) + "<br>"
                          + SettingsHelper.Instance.B2EUrl;

                // Sent from the general sender setting, which the education process also uses.
                HrNotificationDTO notificationDto = new HrNotificationDTO()
                {
                    Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    Subject = NLanguageResource.Translate((Enum)LangPayroll.AdvanceRequestInformation),
                    Receivers = new List<string>() { employeDto.WorkEmail },
                    Content = content
                };
                return notificationDto;

            }
        }

        public HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto
                                                    , IApprovalProcessObject processedObject)
        {
            using (Dorlevel.HR.Business.Employee.EmployeeBusiness employeeBusiness = new Business.Employee.EmployeeBusiness())
            {
                // The reminder goes to the step's employee, read directly from EmployeeDAO.
                string workMail = DataAccess.Employee.EmployeeDAO.GetWorkEmail(stepDto.EmployeeId);
                EmployeeDebitSummaryDTO debitDTO = (EmployeeDebitSummaryDTO)processedObject;

                // Finds the currency item whose Value equals RequestedCurrency.ToString() and
                // copies its Text into CurrencyTypeDisplay. This changes the caller's DTO. The
                // loop does not stop at the first match, so if several items match, the last one
                // wins.
                System.Web.Mvc.SelectList currencyList = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList("");
                foreach (System.Web.Mvc.SelectListItem item in currencyList)
                {
                    if (item.Value.Equals(debitDTO.RequestedCurrency.ToString()))
                    {
                        debitDTO.CurrencyTypeDisplay = item.Text;
                    }
                }

                // Uses the same reminder header as the other processes: the remainder duration
                // followed by the translated duration unit.
                string content = string.Format(NLanguageResource.Translate((Enum)LangHRCommon.CreatedApprovalRequestNotAnswered)
                               , stepDto.RemainderDuration
                               , NLanguageResource.Translate(stepDto.MaxDurationType));

                // Fixed Turkish labels follow the translated header. The amount is printed with
                // the display text resolved above, for example an amount followed by that
                // currency's list text.
                content += "<br><b> Avans Talebi </b> ";
                content = content + "<br>Talep Eden : " + debitDTO.RequesterNameSurname;
                content = content + "<br>Talep Edilen Miktar : " + debitDTO.RequestedAmount.ToString() + " " + debitDTO.CurrencyTypeDisplay.ToString();

                HrNotificationDTO notificationDto = new HrNotificationDTO()
                {
                    Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    Subject = NLanguageResource.Translate((Enum)LangHRCommon.CreatedApprovalRequestNotAnswered),
                    Receivers = new List<string>() { workMail },
                    Content = content
                };
                return notificationDto;

            }
        }

        public HrNotificationDTO GetInformEmployeeNotificationObject(ApprovalInsStepsDTO stepDto
                                                    , IApprovalProcessObject processedObject
                                                    , ApprovalStatusEnum status)
        {
            using (Dorlevel.HR.Business.Employee.EmployeeBusiness employeeBusiness = new Business.Employee.EmployeeBusiness())
            {
                EmployeeDebitSummaryDTO debitDTO = (EmployeeDebitSummaryDTO)processedObject;
                // The result mail goes to the requester's EmployeeId from the DTO, not the step's
                // employee.
                string workMail = DataAccess.Employee.EmployeeDAO.GetWorkEmail(debitDTO.EmployeeId);

                // Repeats the reminder's currency lookup so the result mail shows the display text
                // even when no reminder ran on this object first.
                System.Web.Mvc.SelectList currencyList = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList("");
                foreach (System.Web.Mvc.SelectListItem item in currencyList)
                {
                    if (item.Value.Equals(debitDTO.RequestedCurrency.ToString()))
                    {
                        debitDTO.CurrencyTypeDisplay = item.Text;
                    }
                }

                // Every status other than Approved gets the rejection template. The deciding role
                // comes from translating stepDto.RoleId.
                string content = status == ApprovalStatusEnum.Approved
                                  ? string.Format(NLanguageResource.Translate((Enum)LangHRCommon.InformEmployee_RequestIsApproved_NEW), NLanguageResource.Translate(stepDto.RoleId))
                                  : string.Format(NLanguageResource.Translate((Enum)LangHRCommon.InformEmployee_RequestIsRepudiated_NEW), NLanguageResource.Translate(stepDto.RoleId));
                content += "<br><b> Avans Talebi </b> ";
                content = content + "<br>Talep Edilen Miktar : " + debitDTO.RequestedAmount.ToString() + " " + debitDTO.CurrencyTypeDisplay.ToString();

                HrNotificationDTO notificationDto = new HrNotificationDTO()
                {
                    Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    Subject = NLanguageResource.Translate((Enum)LangHRCommon.InformEmployee_DebitApprovalRequestIsResult),
                    Receivers = new List<string>() { workMail },
                    Content = content
                };
                return notificationDto;
            }
        }

        /// <summary>
        /// Passes true only for an Approved master status. The type EmployeeDebitRequest and the
        /// master Id let the request be linked to the approval instance.
        /// </summary>
        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
            using (EmployeeDebtAdvanceBusiness advanceBusiness = new EmployeeDebtAdvanceBusiness())
            {
                advanceBusiness.ChangeApprovalStatus(objectId
                                                    , masterDto.Status == ApprovalStatusEnum.Approved
                                                    , ApprovalProcessTypeEnum.EmployeeDebitRequest
                                                    , masterDto.Id);
            }
        }

    }
}
