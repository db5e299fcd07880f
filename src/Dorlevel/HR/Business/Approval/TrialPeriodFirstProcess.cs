/*
 * Builds the e-mails and the final status update for the first trial-period approval, implementing
 * IApprovalProcess. Each mail method casts the processed object to TrialPeriodDTO, loads the
 * employee under trial, and looks up a mail template by the Approval module and a template type
 * for that purpose. When a template exists, its ##...## tokens are filled in and Cc/Bcc receivers
 * are added; otherwise a text is assembled from language resources. The new-step and reminder
 * mails go to the approver of the step, while the result mail goes to the employee under trial.
 * ProcessAfterCompletion writes the flow's outcome back through TrialPeriodFirstBusiness.
 */
using System;
using System.Collections.Generic;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Business.TrialPeriod;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.Business.Employee;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Mail;
using System.Linq.Expressions;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Mail;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.Business.Approval
{
    /// <summary>
    /// Connects the first trial-period record to the generic approval flow; it declares no fields,
    /// so each call opens and disposes its own business and mail helpers.
    /// </summary>
    public class TrialPeriodFirstProcess:HrBaseBusiness,IApprovalProcess
    {
        /// <summary>
        /// id ile nesneyi getirir.
        /// </summary>
        /// <param name="objectId"></param>
        /// <returns></returns>
        public IApprovalProcessObject GetProcessObject(int objectId)
        {
            // The business object is disposed when the using block ends, after Get has produced
            // the returned object.
            using (var businessInstance = new TrialPeriodFirstBusiness())
            {
                return businessInstance.Get(objectId);
            }
        }

        /// <summary>
        /// Email içeriğini getirir.
        /// </summary>
        /// <param name="stepDto"></param>
        /// <param name="processedObject"></param>
        /// <returns></returns>
        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject)
        {
            // Both branches below assign a new DTO, so this initial instance is always replaced
            // before the return is reached.
            HrNotificationDTO notificationDTO = new HrNotificationDTO();

            using (var employeeBusiness = new EmployeeBusiness())
            {
                // The receiver is the approver of the current step (stepDto.EmployeeId), not the
                // employee under trial; only the WorkEmail of the returned record is used.
                var employeCommunication = employeeBusiness.GetPersonEMail(stepDto.EmployeeId);

                // The cast requires processedObject to be a TrialPeriodDTO; any other
                // implementation of the interface throws InvalidCastException here.
                var employee = BaseDAO.Get<EmployeeListEntity>(((TrialPeriodDTO)processedObject).EmployeeId);

                // Selects templates of the Approval module whose type byte equals
                // TrialPeriodFirstApproval; the query may return several rows, and only the first
                // is used below.
                var templateEntity = BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.Approval.ToInt() && i.GeneralMailTemplateTypeId == ApprovalMailTemplateTypeEnum.TrialPeriodFirstApproval.ToByte());

                // With no template configured, the else branch builds a fixed text from language
                // resources instead and adds no Cc/Bcc.
                if (templateEntity.Count > 0)
                {
                    string emailContent = templateEntity[0].MailTemplateContent;
                    // When the template body is not Assigned, the notification is still built with
                    // the stored subject but an empty body.
                    if (emailContent.Assigned())
                    {
                        // Each Replace swaps every occurrence of its token and leaves the text
                        // unchanged if the token is absent, so a template may use any subset of
                        // tokens; e.g. "Hello ##CalisanAdiSoyadi##" with NameSurname "A B" becomes
                        // "Hello A B".
                        emailContent = emailContent.Replace("##CalisanAdiSoyadi##", employee.NameSurname);
                        // The entry date is read through .Value, so this branch needs
                        // StructureEntranceDate to be set on the employee; it is written in the
                        // current culture's short date format.
                        emailContent = emailContent.Replace("##BunyeGirisTarihi##", employee.StructureEntranceDate.Value.ToShortDateString());
                        emailContent = emailContent.Replace("##IsYeri##", employee.Company);
                        emailContent = emailContent.Replace("##SicilNo##", employee.RegistrationNumber);
                        // The B2E address comes from the shared SettingsHelper instance, the same
                        // value the fallback text appends.
                        emailContent = emailContent.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                    }
                    else
                    {
                        emailContent = "";
                    }

                    // The subject is taken verbatim from the template; tokens are replaced only in
                    // the body.
                    notificationDTO = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = templateEntity[0].MailTemplateSubject,
                        Receivers = new List<string>() { employeCommunication.WorkEmail },
                        Content = emailContent
                    };

                    // The Cc/Bcc lookup is keyed by the template id, the Approval type and the
                    // approver's id; any exception from it is caught and dropped, so the
                    // notification already built is returned without the extra receivers.
                    try
                    {
                        using (var mailBusiness = new CcBccBusiness())
                        {
                            mailBusiness.AddCcBccToNotifyDto(notificationDTO, templateEntity[0].MailTemplateId, CcBccTypeEnum.Approval, stepDto.EmployeeId);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // The translated text is expected to hold a {0} slot, which receives the
                    // employee's name wrapped in bold tags, e.g. "A B" becomes "<b>A B</b>".
                    string content = string.Format(NLanguageResource.Translate(LangHRCommon.TXT_MAIL_APPROVAL_HAVE_NEW_APPROVAL), string.Format("<b>{0}</b>", employee.NameSurname));
                    // The content is HTML: line breaks are <br> tags, and the B2E URL follows the
                    // translated instruction on its own line.
                    content += "<br>" + NLanguageResource.Translate(LangEmployee.TXT_MAIL_CONTENT_GO_TO_B2E) + "<br>" + SettingsHelper.Instance.B2EUrl;

                    // The fallback subject uses TXT_ENTERED_FRONT_APPROVAL, where the second
                    // trial-period process uses TXT_ENTERED_BACK_APPROVAL.
                    notificationDTO = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = NLanguageResource.Translate(LangHRCommon.TXT_ENTERED_FRONT_APPROVAL),
                        Receivers = new List<string>() { employeCommunication.WorkEmail },
                        Content = content
                    };
                }
            }

            return notificationDTO;
        }

        /// <summary>
        /// Hatırlatma Email içeriğini getirir.
        /// </summary>
        /// <param name="stepDto"></param>
        /// <param name="processedObject"></param>
        /// <returns></returns>
        public HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject)
        {
            HrNotificationDTO notificationDTO = new HrNotificationDTO();

            using (var employeeBusiness = new EmployeeBusiness())
            {
                // Unlike GetNotificationObject, the address comes straight from
                // EmployeeDAO.GetWorkEmail as a string; it is still the approver's address, not
                // the trial employee's.
                var employeWorkEmail = EmployeeDAO.GetWorkEmail(stepDto.EmployeeId);

                var employee = BaseDAO.Get<EmployeeListEntity>(((TrialPeriodDTO)processedObject).EmployeeId);

                // Uses the reminder template type, so reminders are worded separately from the
                // first notice; this branch has no entry-date token and so does not read
                // StructureEntranceDate.
                var templateEntity = BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.Approval.ToInt() && i.GeneralMailTemplateTypeId == ApprovalMailTemplateTypeEnum.TrialPeriodFirstApprovalReminder.ToByte());
                if (templateEntity.Count > 0)
                {
                    string emailContent = templateEntity[0].MailTemplateContent;
                    if (emailContent.Assigned())
                    {
                        emailContent = emailContent.Replace("##CalisanAdiSoyadi##", employee.NameSurname);
                        // RemainderDuration is written as a plain number, e.g. 3 becomes "3", and
                        // the next token holds the translated MaxDurationType that goes with it.
                        emailContent = emailContent.Replace("##HatirlatmaSuresi##", stepDto.RemainderDuration.ToString());
                        emailContent = emailContent.Replace("##HatirlatmaSureTipi##", NLanguageResource.Translate(stepDto.MaxDurationType));
                        emailContent = emailContent.Replace("##IsYeri##", employee.Company);
                        emailContent = emailContent.Replace("##SicilNo##", employee.RegistrationNumber);
                        emailContent = emailContent.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                    }
                    else
                    {
                        emailContent = "";
                    }

                    notificationDTO = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = templateEntity[0].MailTemplateSubject,
                        Receivers = new List<string>() { employeWorkEmail },
                        Content = emailContent
                    };

                    try
                    {
                        using (var mailBusiness = new CcBccBusiness())
                        {
                            mailBusiness.AddCcBccToNotifyDto(notificationDTO, templateEntity[0].MailTemplateId, CcBccTypeEnum.Approval, stepDto.EmployeeId);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // The resource text takes {0} as RemainderDuration and {1} as the translated
                    // MaxDurationType; e.g. a duration of 3 fills {0} with "3".
                    string content = string.Format(NLanguageResource.Translate(LangHRCommon.TXT_MAIL_APPROVAL_REMAIND_WAITING_APPROVAL), stepDto.RemainderDuration, NLanguageResource.Translate(stepDto.MaxDurationType));
                    // The bold TXT_ENTERED_FRONT_APPROVAL line names the approval the reminder is
                    // about, and the line after it names the employee under trial.
                    content += "<br><b> " + NLanguageResource.Translate(LangHRCommon.TXT_ENTERED_FRONT_APPROVAL) + " </b> ";
                    content += "<br>" + NLanguageResource.Translate(LangHRCommon.CMN_EMPLOYEE_DETAIL) + " : " + employee.NameSurname;

                    notificationDTO = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = NLanguageResource.Translate(LangHRCommon.TXT_NOTIFY_APPROVAL),
                        Receivers = new List<string>() { employeWorkEmail },
                        Content = content
                    };
                }
            }

            return notificationDTO;
        }

        /// <summary>
        /// Çalışana Onay Sonucunu Bildirmek için Email içeriği getirir
        /// </summary>
        /// <param name="stepDto"></param>
        /// <param name="processedObject"></param>
        /// <returns></returns>
        public HrNotificationDTO GetInformEmployeeNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject, ApprovalStatusEnum status)
        {
            HrNotificationDTO notificationDTO = new HrNotificationDTO();

            using (var employeeBusiness = new EmployeeBusiness())
            {
                // Cast once here because the receiver, the name and the Cc/Bcc lookup below all
                // use the trial employee's id.
                TrialPeriodDTO dto = (TrialPeriodDTO)processedObject;

                // The result mail goes to the employee under trial (dto.EmployeeId), not to the
                // approver of the step.
                var employeWorkEmail = EmployeeDAO.GetWorkEmail(dto.EmployeeId);

                // Loads EmployeeNameSurnameEntity, since only NameSurname is read below.
                var employee = BaseDAO.Get<EmployeeNameSurnameEntity>(dto.EmployeeId);

                // Only ApprovalStatusEnum.Approved selects the approved template; every other
                // status value selects the rejected one.
                var templateEntity = status == ApprovalStatusEnum.Approved
                    ? BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.Approval.ToInt() && i.GeneralMailTemplateTypeId == ApprovalMailTemplateTypeEnum.TrialPeriodFirstApprovalApproved.ToByte())
                    : BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.Approval.ToInt() && i.GeneralMailTemplateTypeId == ApprovalMailTemplateTypeEnum.TrialPeriodFirstApprovalRejected.ToByte());

                if (templateEntity.Count > 0)
                {
                    string emailContent = templateEntity[0].MailTemplateContent;
                    if (emailContent.Assigned())
                    {
                        emailContent = emailContent.Replace("##CalisanAdiSoyadi##", employee.NameSurname);
                        // The approver token is filled with the step's RoleId passed through
                        // NLanguageResource.Translate, not with a person's name.
                        emailContent = emailContent.Replace("##OnaylayanReddedenKisi##", NLanguageResource.Translate(stepDto.RoleId));
                        // A null Description becomes an empty string, so the token is removed
                        // instead of staying in the text.
                        emailContent = emailContent.Replace("##Aciklama##", stepDto.Description != null ? stepDto.Description.ToString() : "");
                    }
                    else
                    {
                        emailContent = "";
                    }

                    notificationDTO = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = templateEntity[0].MailTemplateSubject,
                        Receivers = new List<string>() { employeWorkEmail },
                        Content = emailContent
                    };

                    try
                    {
                        using (var mailBusiness = new CcBccBusiness())
                        {
                            // Here Cc/Bcc are resolved for the trial employee's id, whereas the
                            // other two mail methods pass the approver's id.
                            mailBusiness.AddCcBccToNotifyDto(notificationDTO, templateEntity[0].MailTemplateId, CcBccTypeEnum.Approval, dto.EmployeeId);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    // Same split of Approved against any other value as the template lookup; the
                    // chosen resource text takes the translated RoleId as {0}.
                    string content = status == ApprovalStatusEnum.Approved
                        ? string.Format(NLanguageResource.Translate(LangHRCommon.TXT_MAIL_APPROVAL_STEP_ACCEPTED), NLanguageResource.Translate(stepDto.RoleId))
                        : string.Format(NLanguageResource.Translate(LangHRCommon.TXT_MAIL_APPROVAL_STEP_REJECTED), NLanguageResource.Translate(stepDto.RoleId));
                    notificationDTO = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = NLanguageResource.Translate(LangHRCommon.TXT_APPROVAL_STATUS_CHANGE_MAIL_SUBJECT),
                        Receivers = new List<string>() { employeWorkEmail },
                        Content = content
                    };
                }
            }

            return notificationDTO;
        }

        /// <summary>
        /// Akış tamamlandıktan sonra, deneme süresi kaydının onay durumunu günceller.
        /// </summary>
        /// <param name="masterDto"></param>
        /// <param name="objectId"></param>
        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
            using (var busines = new TrialPeriodFirstBusiness())
            {
                // The second argument is true for Approved or AutoApproved and false for any other
                // final status; masterDto.Id is passed along with the record id.
                busines.ChangeApprovalStatus(objectId,(masterDto.Status == ApprovalStatusEnum.Approved || masterDto.Status == ApprovalStatusEnum.AutoApproved), masterDto.Id);
            }
        }
    }
}
