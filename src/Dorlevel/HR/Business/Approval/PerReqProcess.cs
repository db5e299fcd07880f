/*
 * Implements the approval-process contract for personnel request forms. GetProcessObject loads a
 * form summary by id. Three builders turn a step and that summary into HTML mail: one asks the
 * approver to act, one reminds the approver, and one tells the form's employee the outcome. The
 * reminder and inform builders cast the object to PerRequestFormSummaryDTO, so it must come from
 * GetProcessObject. ProcessAfterCompletion writes the final result back to the form.
 */
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Net;
using Dorlevel.HR.Lib.Authorization.Entity;

namespace Dorlevel.HR.Business.Approval
{
    public class PerReqProcess : HrBaseBusiness, IApprovalProcess
    {
        /// <summary>
        /// Convert.ToString turns null into an empty string, and any other value into its text,
        /// before HTML-encoding, so names and free text cannot add markup to the mail body.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }
        /// <summary>
        /// The summary returned here is the object the builders below later receive as
        /// processedObject.
        /// </summary>
        public DTO.Approval.IApprovalProcessObject GetProcessObject(int objectId)
        {
            using (var personBusiness = new PerRequestFormBusiness())
                return personBusiness.GetPerReqSummary(objectId);
        }

        /// <summary>
        /// Ignores processedObject; the approval request names the currently logged-on user as the
        /// requester instead of reading the form.
        /// </summary>
        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto, DTO.Approval.IApprovalProcessObject processedObject)
        {
            using (var employeeBusiness = new EmployeeBusiness())
            {
                var empCommunication = employeeBusiness.GetPersonEMail(stepDto.EmployeeId);
                // If the session's user info is not an HRUserPEntity, the as-cast yields null and
                // the requester name stays empty.
                var logOnDetail = LogonDetail.Current.UserInfo as HRUserPEntity;

                var requestPersonName = "";
                if (logOnDetail != null)
                {
                    // Prefers EmployeeNameSurname and falls back to NameSurname; a whitespace-only
                    // value counts as missing.
                    if (!string.IsNullOrWhiteSpace(logOnDetail.EmployeeNameSurname))
                    {
                        requestPersonName = logOnDetail.EmployeeNameSurname;
                    }
                    else if (!string.IsNullOrWhiteSpace(logOnDetail.NameSurname))
                    {
                        requestPersonName = logOnDetail.NameSurname;
                    }
                }

                var url = SettingsHelper.Instance.B2EUrl;

                // The translated text is a format string whose {0} receives the bold, encoded
                // requester name; the redirect line and the raw B2E URL follow after line breaks.
                var content = string.Format(NLanguageResource.Translate(LangRecruit.PERSONNELREQUESTEDTEXT), $"<b>{HtmlText(requestPersonName)}</b>");
                content = content + "<br>" + NLanguageResource.Translate(LangRecruit.REDIRECTMESSAGEMAIL) + "<br>" +
                          url;

                // Sender fallback order is PerRequestInfoSenderMail, then RecruitSenderEmail, then
                // an empty string; for example, if the first is "  " and the second is set, the
                // second is used.
                var senderMail = "";
                if (!string.IsNullOrWhiteSpace(SettingsHelper.Instance.PerRequestInfoSenderMail))
                {
                    senderMail = SettingsHelper.Instance.PerRequestInfoSenderMail;
                }
                else if (!string.IsNullOrWhiteSpace(SettingsHelper.Instance.RecruitSenderEmail))
                {
                    senderMail = SettingsHelper.Instance.RecruitSenderEmail;
                }

                // The only receiver is the work email of the step's approver.
                var messageDto = new HrNotificationDTO
                {
                    Sender = senderMail,
                    Subject = NLanguageResource.Translate(LangRecruit.PERSONNELREQUESTEDMESSAGE),
                    Receivers = new List<string> { empCommunication.WorkEmail },
                    Content = content
                };
                return messageDto;
            }
        }

        /// <summary>
        /// Reminder to the approver of a pending step; the address is read directly through
        /// EmployeeDAO for the step's employee.
        /// </summary>
        public HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto, DTO.Approval.IApprovalProcessObject processedObject)
        {
            using (var employeeBusiness = new EmployeeBusiness())
            {

                var workEmail = EmployeeDAO.GetWorkEmail(stepDto.EmployeeId);
                var dto = (PerRequestFormSummaryDTO)processedObject;

                // The opening sentence fills the reminder template with stepDto.RemainderDuration
                // as {0} and the translated MaxDurationType as {1}.
                string empInfo = string.Format(NLanguageResource.Translate(LangHRCommon.Approvalremaindermessage1Text),
                    stepDto.RemainderDuration, NLanguageResource.Translate(stepDto.MaxDurationType));

                // These labels are fixed strings, not resources; text fields are encoded, while
                // PersonnelCount is appended as a plain number.
                empInfo += "<br><b> Çalışan Talebi </b> ";
                empInfo = empInfo + "<br>Talep Eden : " + HtmlText(dto.DemandantName);
                empInfo = empInfo + "<br>Talep Edilen Kişi Sayısı : " + dto.PersonnelCount;
                empInfo = empInfo + "<br>Pozisyon : " + HtmlText(dto.Position);
                empInfo = empInfo + "<br>Talep Nedeni " + HtmlText(dto.RequestReason);

                var senderMail = "";
                if (!string.IsNullOrWhiteSpace(SettingsHelper.Instance.PerRequestInfoSenderMail))
                {
                    senderMail = SettingsHelper.Instance.PerRequestInfoSenderMail;
                }
                else if (!string.IsNullOrWhiteSpace(SettingsHelper.Instance.RecruitSenderEmail))
                {
                    senderMail = SettingsHelper.Instance.RecruitSenderEmail;
                }

                var messageDto = new HrNotificationDTO
                {
                    Sender = senderMail,
                    Subject = NLanguageResource.Translate(LangHRCommon.APPROVALREMAINDERMAILSUBJECT),
                    Receivers = new List<string> { workEmail },
                    Content = empInfo
                };

                return messageDto;
            }
        }

        /// <summary>
        /// Mails the employee recorded on the form, not the approver; the message names the
        /// translated role of the step that decided.
        /// </summary>
        public HrNotificationDTO GetInformEmployeeNotificationObject(ApprovalInsStepsDTO stepDto, DTO.Approval.IApprovalProcessObject processedObject, ApprovalStatusEnum status)
        {
            using (var employeeBusiness = new EmployeeBusiness())
            {
                var dto = (PerRequestFormSummaryDTO)processedObject;
                //person
                var workEmail = EmployeeDAO.GetWorkEmail(dto.EmployeeId);

                // Only Approved selects the first message; every other status, such as a
                // rejection, selects the second.
                var empInfo = status == ApprovalStatusEnum.Approved
                    ? string.Format(NLanguageResource.Translate(LangHRCommon.Approvalinformapprovedemployeemessage1Text), NLanguageResource.Translate(stepDto.RoleId))
                    : string.Format(NLanguageResource.Translate(LangHRCommon.Approvalinformapprovedemployeemessage2Text), NLanguageResource.Translate(stepDto.RoleId));

                empInfo += "<br><b> Çalışan Talebi </b> ";
                empInfo = empInfo + "<br>Talep Edilen Kişi Sayısı : " + dto.PersonnelCount;
                empInfo = empInfo + "<br>Pozisyon : " + HtmlText(dto.Position);
                empInfo = empInfo + "<br>Talep Nedeni : " + HtmlText(dto.RequestReason);

                var senderMail = "";
                if (!string.IsNullOrWhiteSpace(SettingsHelper.Instance.PerRequestInfoSenderMail))
                {
                    senderMail = SettingsHelper.Instance.PerRequestInfoSenderMail;
                }
                else if (!string.IsNullOrWhiteSpace(SettingsHelper.Instance.RecruitSenderEmail))
                {
                    senderMail = SettingsHelper.Instance.RecruitSenderEmail;
                }

                var messageDto = new HrNotificationDTO
                {
                    Sender = senderMail,
                    Subject = NLanguageResource.Translate(LangHRCommon.APPROVALINFORMEMPLOYEEMAILSUBJECT),
                    Receivers = new List<string> { workEmail },
                    Content = empInfo
                };

                return messageDto;
            }
        }

        /// <summary>
        /// Passes true only when the finished instance's status is Approved, together with the
        /// process type and the instance id, so the form records which approval decided it.
        /// </summary>
        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
            using (var businessObj = new PerRequestFormBusiness())
            {
                businessObj.ChangeApprovalStatus(objectId, masterDto.Status == ApprovalStatusEnum.Approved,
                    ApprovalProcessTypeEnum.PerRequestForm, masterDto.Id);
            }
        }
    }
}
