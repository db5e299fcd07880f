/*
 * Connects employee document requests to an approval workflow. It loads a request, builds
 * notification mails for the current approver, for reminders and for the requesting employee, and
 * passes the final outcome back to the document layer. Each notification method first looks for a
 * stored mail template by module and template type. If a template exists, the method fills its
 * placeholders with HTML-encoded request fields and tries to add CC/BCC recipients; if not, it
 * assembles a fixed message from language resources and literal text. The notification methods
 * cast the process object to DocumentRequestDTO and read DemandantName, which only
 * GetProcessObject sets in this class.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Document;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Mail;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Net;
using Dorlevel.HR.Entity.Mail;

namespace Dorlevel.HR.Business.Approval
{
    public class DocumentApprovalProcess : HrBaseBusiness, IApprovalProcess
    {
        /// <summary>
        /// Loads the document request by id and sets DemandantName from the owning employee's full
        /// name. The notification methods later insert that name into mail bodies and fallback
        /// texts.
        /// </summary>
        public IApprovalProcessObject GetProcessObject(int objectId)
        {
            DocumentRequestDTO result = null;

            using (var documentBusiness = new DocumentBusiness())
            {
                var dto = documentBusiness.GetEmployeeDocument(objectId);
                dto.DemandantName = EmployeeBusiness.GetById(dto.EmployeeId,true).NameSurname;
                result = dto;
            }

            return result;
        }

        /// <summary>
        /// Builds the mail for the approver of the current step, so the receiver is the step
        /// employee's work email, not the requester's.
        /// </summary>
        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto,
            IApprovalProcessObject processedObject)
        {
            // Both branches below reassign dto, so this initial instance is never the one
            // returned.
            var dto = new HrNotificationDTO();
            
            using (var employeeBusiness = new EmployeeBusiness())
            {
                var eMailInfo = employeeBusiness.GetPersonEMail(stepDto.EmployeeId);
                var dtoDocument = (DocumentRequestDTO)processedObject;

                // Only the first template matching the Approval module and the DocumentRequest
                // type is used; any further matches are ignored.
                var mailTemplateList = BaseDAO.GetByExpression<MailTemplateEntity>(i =>
                        i.InternalModuleTypeId == ((int)ModuleTypeEnum.Approval).ToInt() &&
                        i.GeneralMailTemplateTypeId == ((byte)ApprovalMailTemplateTypeEnum.DocumentRequest).ToByte()
                );

                if (mailTemplateList.Count > 0)
                {
                    var content = mailTemplateList[0].MailTemplateContent;
                    // When the template body is not assigned, the mail still goes out with the
                    // template subject but an empty body.
                    if (content.Assigned())
                    {
                        // Request values are HTML-encoded before they enter the HTML template, so
                        // a file name such as a<b>.pdf appears as a&lt;b&gt;.pdf. The date is not
                        // encoded, and a null date leaves its placeholder empty.
                        content = content.Replace("##CalisanAdiSoyadi##", WebUtility.HtmlEncode(dtoDocument.DemandantName));
                        content = content.Replace("##DokumanIsmi##", WebUtility.HtmlEncode(dtoDocument.FileName));
                        content = content.Replace("##DokumanTarihi##", dtoDocument.DocumentDate != null ? dtoDocument.DocumentDate.Value.ToShortDateString() : string.Empty);
                        content = content.Replace("##Aciklama##", WebUtility.HtmlEncode(dtoDocument.Description));
                        // -- begin link with routing
                        content = content.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                        // -- end   link with routing
                    }
                    else
                    {
                        content = "";
                    }
                        

                    // Only the first work email is a direct receiver; CC/BCC recipients may be
                    // added afterwards.
                    dto = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = mailTemplateList[0].MailTemplateSubject,
                        Receivers = new List<string>() { eMailInfo.WorkEmail },
                        Content = content
                    };

                    // -- begin cc bcc adding
                    try
                    {
                        // Any exception while adding CC/BCC is swallowed, so the notification is
                        // still returned, just without the extra recipients.
                        using (CcBccBusiness ccBccBusiness = new CcBccBusiness())
                        {
                            ccBccBusiness.AddCcBccToNotifyDto(dto, mailTemplateList[0].MailTemplateId,
                                CcBccTypeEnum.EmployeeAndSupervisor, stepDto.EmployeeId);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // -- end cc bcc adding
                }
                else
                {
                    // Fallback when no template exists: the resource format gets the bolded,
                    // encoded name, the date and the file name. A null date passes null, which
                    // string.Format renders as empty text.
                    var content = string.Format(NLanguageResource.Translate(LangEmployee.DocumentAddRequestInfo), "<b>" + WebUtility.HtmlEncode(dtoDocument.DemandantName) + "</b>", dtoDocument.DocumentDate?.ToShortDateString(), WebUtility.HtmlEncode(dtoDocument.FileName));
                    // If the resource puts the date between comma separators, a missing date
                    // leaves ", ,", which collapses to a single comma here.
                    content = content.Replace(", ,", ",");
                    // Appends the translated link label and the B2E URL on separate HTML lines.
                    content += "<br>" + NLanguageResource.Translate(LangEmployee.DorlevelLink) + "<br>" + SettingsHelper.Instance.B2EUrl;
                    dto = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = NLanguageResource.Translate(LangEmployee.NewDocumentRequest),
                        Receivers = new List<string>() { eMailInfo.WorkEmail },
                        Content = content
                    };
                }




            }
            return dto;
        }

        /// <summary>
        /// Builds the reminder for the approver of a step that is still waiting, addressed to the
        /// step employee's work email.
        /// </summary>
        public HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto,
            IApprovalProcessObject processedObject)
        {
            var dto = new HrNotificationDTO();

            using (new EmployeeBusiness())
            {
                // Reads the work email directly as a string through EmployeeDAO, unlike the
                // approver mail, which goes through GetPersonEMail.
                var eMail = EmployeeDAO.GetWorkEmail(stepDto.EmployeeId);
                var dtoDocument = (DocumentRequestDTO)processedObject;

                // Uses the same module filter as the approver mail but the reminder template type.
                var mailTemplateList = BaseDAO.GetByExpression<MailTemplateEntity>(i =>
                        i.InternalModuleTypeId == ((int)ModuleTypeEnum.Approval).ToInt() &&
                        i.GeneralMailTemplateTypeId == ((byte)ApprovalMailTemplateTypeEnum.DocumentRequestApprovalRemainder).ToByte()
                );

                if (mailTemplateList.Count > 0)
                {
                    var content = mailTemplateList[0].MailTemplateContent;
                    if (content.Assigned())
                    {
                        content = content.Replace("##CalisanAdiSoyadi##", WebUtility.HtmlEncode(dtoDocument.DemandantName));
                        content = content.Replace("##DokumanIsmi##", WebUtility.HtmlEncode(dtoDocument.FileName));
                        content = content.Replace("##DokumanTarihi##", dtoDocument.DocumentDate != null ? dtoDocument.DocumentDate.Value.ToShortDateString() : string.Empty);
                        content = content.Replace("##Aciklama##", WebUtility.HtmlEncode(dtoDocument.Description));
                        // Besides the request fields, reminders fill in the reminder period. For
                        // example, a RemainderDuration of 2 with a translated duration type of
                        // days gives "2" and the translated word for days.
                        content = content.Replace("##HatirlatmaSuresi##", stepDto.RemainderDuration.ToString());
                        content = content.Replace("##HatirlatmaSureTipi##", NLanguageResource.Translate(stepDto.MaxDurationType));
                        // -- begin link with routing
                        content = content.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                        // -- end   link with routing
                    }
                    else
                    {
                        content = "";
                    }


                    // The subject comes from the template, while receivers and sender follow the
                    // same rules as the approver mail.
                    dto = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = mailTemplateList[0].MailTemplateSubject,
                        Receivers = new List<string>() { eMail },
                        Content = content
                    };

                    // -- begin cc bcc adding
                    try
                    {
                        // CC/BCC are resolved for the step employee, matching the approver
                        // notification.
                        using (CcBccBusiness ccBccBusiness = new CcBccBusiness())
                        {
                            ccBccBusiness.AddCcBccToNotifyDto(dto, mailTemplateList[0].MailTemplateId,
                                CcBccTypeEnum.EmployeeAndSupervisor, stepDto.EmployeeId);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // -- end cc bcc adding
                }
                else
                {
                    // The fallback starts with the translated reminder-period sentence; the lines
                    // that follow are fixed Turkish text.
                    var st = string.Format(NLanguageResource.Translate(LangHRCommon.RemainderPeriod), stepDto.RemainderDuration, NLanguageResource.Translate(stepDto.MaxDurationType));
                    // These lines are literal text and do not go through NLanguageResource, so
                    // they read the same in every language.
                    st += "<br><b> Doküman Ekleme Talebi Onay Hatırlatma </b> ";
                    st += "<br>Talep Eden : " + WebUtility.HtmlEncode(dtoDocument.DemandantName);
                    st += "<br>Doküman İsmi : " + WebUtility.HtmlEncode(dtoDocument.FileName);
                    st += "<br>Doküman Tarihi : " + (dtoDocument.DocumentDate != null ? dtoDocument.DocumentDate.Value.ToShortDateString() : string.Empty);

                    dto = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = NLanguageResource.Translate(LangHRCommon.RemainderNewDocumentRequest),
                        Receivers = new List<string>() { eMail },
                        Content = st
                    };
                }


            }
            return dto;
        }

        /// <summary>
        /// Tells the requesting employee the outcome. The receiver is taken from the document's
        /// EmployeeId rather than from the step.
        /// </summary>
        public HrNotificationDTO GetInformEmployeeNotificationObject(ApprovalInsStepsDTO stepDto,
            IApprovalProcessObject processedObject, ApprovalStatusEnum status)
        {
            var dto = new HrNotificationDTO();

            using (new EmployeeBusiness())
            {
                var dtoDocument = (DocumentRequestDTO)processedObject;
                var eMail = EmployeeDAO.GetWorkEmail(dtoDocument.EmployeeId);

                // Approved selects the approved template; every other status value, not only a
                // rejection, falls through to the rejected template.
                var mailTemplateList = status == ApprovalStatusEnum.Approved
                    ? BaseDAO.GetByExpression<MailTemplateEntity>(i =>
                        i.InternalModuleTypeId == ((int)ModuleTypeEnum.Approval).ToInt() &&
                        i.GeneralMailTemplateTypeId == ((byte)ApprovalMailTemplateTypeEnum.DocumentRequestApprovalInformApproved)
                            .ToByte()
                    )
                    : BaseDAO.GetByExpression<MailTemplateEntity>(i =>
                        i.InternalModuleTypeId == ((int)ModuleTypeEnum.Approval).ToInt() &&
                        i.GeneralMailTemplateTypeId == ((byte)ApprovalMailTemplateTypeEnum.DocumentRequestApprovalInformRejected).ToByte()
                    );

                if (mailTemplateList.Count > 0)
                {
                    var content = mailTemplateList[0].MailTemplateContent;

                    // As in the other methods, an unassigned template body produces an empty
                    // content with the template subject kept.
                    if (content.Assigned())
                    {
                        // The approver placeholder gets the translated RoleId of the step, a role
                        // label rather than the name of the person who decided.
                        content = content.Replace("##OnaylayanReddedenKisi##", NLanguageResource.Translate(stepDto.RoleId));
                        content = content.Replace("##DokumanIsmi##", WebUtility.HtmlEncode(dtoDocument.FileName));
                        content = content.Replace("##DokumanTarihi##", dtoDocument.DocumentDate != null ? dtoDocument.DocumentDate.Value.ToShortDateString() : string.Empty);
                        content = content.Replace("##Aciklama##", WebUtility.HtmlEncode(dtoDocument.Description));
                    }
                    else
                        content = "";

                    // Builds the notification addressed to the requester's work email, which
                    // replaces the empty dto created above.
                    dto = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = mailTemplateList[0].MailTemplateSubject,
                        Receivers = new List<string>() { eMail },
                        Content = content
                    };

                    // -- begin cc bcc adding
                    try
                    {
                        using (CcBccBusiness ccBccBusiness = new CcBccBusiness())
                        {
                            // CC/BCC recipients are resolved around the requesting employee here,
                            // since this mail concerns the requester.
                            ccBccBusiness.AddCcBccToNotifyDto(dto, mailTemplateList[0].MailTemplateId,
                                CcBccTypeEnum.EmployeeAndSupervisor, dtoDocument.EmployeeId);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    // -- end cc bcc adding


                }
                else //mail şablonu yok is hard coded
                {
                    // Same two-way status split as the template lookup: only Approved uses the
                    // approved wording, and every other status reads as rejected.
                    var st = status == ApprovalStatusEnum.Approved
                        ? string.Format(NLanguageResource.Translate(LangHRCommon.RequestApprovedBy), NLanguageResource.Translate(stepDto.RoleId))
                        : string.Format(NLanguageResource.Translate(LangHRCommon.RequestRejectedBy), NLanguageResource.Translate(stepDto.RoleId));
                    st += "<br><b> Doküman Ekleme Talebi Bilgilendirme </b> ";
                    st += "<br>Doküman İsmi : " + WebUtility.HtmlEncode(dtoDocument.FileName);
                    st += "<br>Doküman Tarihi : " + (dtoDocument.DocumentDate != null ? dtoDocument.DocumentDate.Value.ToShortDateString() : string.Empty);

                    // The fallback subject is the same for approval and rejection; only the body
                    // text differs.
                    dto = new HrNotificationDTO()
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = NLanguageResource.Translate(LangHRCommon.InformNewDocumentRequest),
                        Receivers = new List<string>() { eMail },
                        Content = st
                    };
                }


            }

            return dto;
        }

        /// <summary>
        /// Runs once the approval instance has finished. It passes true only when the master status
        /// is Approved, so any other final status is recorded as not approved. masterDto.Id ties
        /// the document to this approval instance.
        /// </summary>
        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
            using (var documentBusiness = new DocumentBusiness())
            {
                documentBusiness.ChangeApprovalStatus(objectId, masterDto.Status == ApprovalStatusEnum.Approved,
                    ApprovalProcessTypeEnum.DocumentRequest , masterDto.Id);
            }
        }
    }
}
