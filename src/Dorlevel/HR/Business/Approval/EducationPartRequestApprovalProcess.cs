/*
 * Supplies an approval workflow with the education participation request it governs and builds the
 * e-mails sent at each stage of that workflow. GetProcessObject loads the request by id and maps
 * it into a B2EEducationPlanRequestDTO. The three notification builders cast that object back,
 * load the linked education plan, pick a mail template by module and template type, fill its
 * placeholders and then try to add CC/BCC addresses. When no template matches, a builder returns
 * an empty HrNotificationDTO. ProcessAfterCompletion passes the workflow's final outcome on to
 * EducationParticipationRequestBusiness.
 */
namespace Dorlevel.HR.Business.Approval
{
    using System;
    using System.Collections.Generic;
    using Dorlevel.HR.Business.Base;
    using Dorlevel.HR.Business.Education;
    using Dorlevel.HR.Business.Employee;
    using Dorlevel.HR.Business.Mail;
    using Dorlevel.HR.DataAccess.Employee;
    using Dorlevel.HR.DTO.Approval;
    using Dorlevel.HR.DTO.Education;
    using Dorlevel.HR.DTO.Enums.Approval;
    using Dorlevel.HR.DTO.Notification;
    using Dorlevel.HR.Entity.B2E;
    using Dorlevel.HR.Entity.Education;
    using Dorlevel.HR.Entity.Enums.Mail;
    using Dorlevel.HR.Entity.Mail;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.Resource;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils.Extensions;

    public class EducationPartRequestApprovalProcess : HrBaseBusiness, IApprovalProcess 
    {
        public IApprovalProcessObject GetProcessObject(int objectId)
        {
            var educationPlanRequest = BaseDAO.Get<B2EEducationPlanRequestEntity>(objectId);
            // The returned object is what the notification methods receive as processedObject, and
            // they cast it straight to B2EEducationPlanRequestDTO, so the mapped type here must
            // stay that DTO.
            return Injector.InjectFrom<B2EEducationPlanRequestDTO>(educationPlanRequest);
        }

        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject)
        {
            var mailTemplateDto = new HrNotificationDTO();
            using (var empBus = new EmployeeBusiness())
            {
                // The receiver is the employee assigned to the current approval step, that is, the
                // approver being asked to act, not the person who made the request.
                var employeeMail = empBus.GetPersonEMail(stepDto.EmployeeId);
                var educationRequest = (B2EEducationPlanRequestDTO)processedObject;
                // The plan is read by the request's EducationPlanCode, and its name and dates feed
                // the template placeholders below.
                var educationPlan = BaseDAO.Get<EducationPlanEntity>(educationRequest.EducationPlanCode);

                // The template is chosen by the Education module plus the participation-request
                // template type. Only the first match, index 0, is used when several rows match.
                var mailTemplate = BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.Education.ToInt() && i.GeneralMailTemplateTypeId == ApprovalMailTemplateTypeEnum.EducationParticipationRequest.ToByte());
                if (mailTemplate.Count > 0)
                {
                    var content = mailTemplate[0].MailTemplateContent;
                    // A usable template body has its placeholders replaced. Otherwise the content
                    // is built from the requester's full name followed by a translated resource
                    // text.
                    if (content.Assigned())
                    {
                        // A request without an Employee gets empty strings in place of the name
                        // placeholders, so no raw ##...## marker stays in the mail.
                        content = content.Replace("##TalepEdenAdi##", educationRequest.Employee != null ? educationRequest.Employee.Name : string.Empty);
                        content = content.Replace("##TalepEdenSoyadi##", educationRequest.Employee != null ? educationRequest.Employee.Surname : string.Empty);
                        content = content.Replace("##EgitimAdi##", educationPlan.Name);
                        // The dates are formatted with ToShortDateString, which follows the
                        // current culture. A plan without a begin or end date leaves that
                        // placeholder empty.
                        content = content.Replace("##BaslangicTarihi##", educationPlan.PlanBeginDate.HasValue ? educationPlan.PlanBeginDate.Value.ToShortDateString() : string.Empty);
                        content = content.Replace("##BitisTarihi##", educationPlan.PlanEndDate.HasValue ? educationPlan.PlanEndDate.Value.ToShortDateString() : string.Empty);
                    }
                    else
                    {
                        content = (educationRequest.Employee != null ? educationRequest.Employee.NameSurname : string.Empty) + NLanguageResource.Translate(LangEducation.EducationRequestHasWaitingForApproval);
                    }
                    // The subject is copied from the template unchanged; placeholders are replaced
                    // only in the body.
                    mailTemplateDto = new HrNotificationDTO
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = mailTemplate[0].MailTemplateSubject,
                        Receivers = new List<string>
                        { 
                            employeeMail.WorkEmail 
                        },
                        Content = content
                    };

                    // Any failure while adding CC/BCC addresses is swallowed, so the notification
                    // is still returned with just the primary receiver.
                    try
                    {
                        using (var ccBccBusiness = new CcBccBusiness())
                        {
                            ccBccBusiness.AddCcBccToNotifyDto(mailTemplateDto, mailTemplate[0].MailTemplateId, CcBccTypeEnum.Approval, stepDto.EmployeeId);
                        }
                    }
                    catch
                    {
                        //ignored
                    }
                }

                // When no template matched, this is the blank DTO created at the start, with no
                // sender, subject or receivers.
                return mailTemplateDto;
            }
        }

        public HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject)
        {
            var mailTemplateDto = new HrNotificationDTO();
            using (new EmployeeBusiness())
            {
                // The reminder goes to the step's employee, and the work address is read directly
                // through EmployeeDAO.
                var workMail = EmployeeDAO.GetWorkEmail(stepDto.EmployeeId);
                var educationRequest = (B2EEducationPlanRequestDTO)processedObject;
                var educationPlan = BaseDAO.Get<EducationPlanEntity>(educationRequest.EducationPlanCode);

                // Same lookup as the first notification, but with the reminder template type.
                var mailTemplate = BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.Education.ToInt() &&
                                                                                    i.GeneralMailTemplateTypeId == ApprovalMailTemplateTypeEnum.EducationParticipationRequestRemainder.ToByte());
                if (mailTemplate.Count > 0)
                {
                    var content = mailTemplate[0].MailTemplateContent;
                    if (content.Assigned())
                    {
                        content = content.Replace("##CalisanAdiSoyadi##", educationRequest.Employee != null ? educationRequest.Employee.NameSurname : string.Empty);
                        content = content.Replace("##EgitimAdi##", educationPlan.Name);
                        // For example, a RemainderDuration of 3 puts "3" into the text, and the
                        // translated MaxDurationType is put into the duration-type placeholder
                        // next to it.
                        content = content.Replace("##HatirlatmaSuresi##", stepDto.RemainderDuration.ToString());
                        content = content.Replace("##HatirlatmaSureTipi##", NLanguageResource.Translate(stepDto.MaxDurationType));
                    }
                    else
                    {
                        // Unlike the first notification, there is no fallback text here, so an
                        // empty template body gives an empty mail body.
                        content = string.Empty;
                    }
                    mailTemplateDto = new HrNotificationDTO
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = mailTemplate[0].MailTemplateSubject,
                        Receivers = new List<string>
                        { 
                             workMail 
                        },
                        Content = content
                    };

                    try
                    {
                        using (var ccBccBusiness = new CcBccBusiness())
                        {
                            ccBccBusiness.AddCcBccToNotifyDto(mailTemplateDto, mailTemplate[0].MailTemplateId, CcBccTypeEnum.Approval, stepDto.EmployeeId);
                        }
                    }
                    catch
                    {
                        //ignored
                    }
                }
                return mailTemplateDto;
            }
        }

        public HrNotificationDTO GetInformEmployeeNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject, ApprovalStatusEnum status)
        {
            var notifyDto = new HrNotificationDTO();
            using (new EmployeeBusiness())
            {
                var epReqDto = (B2EEducationPlanRequestDTO)processedObject;
                // This mail informs the requester of the outcome, so the address comes from the
                // request's EmployeeCode, not from the step's employee.
                var workMail = EmployeeDAO.GetWorkEmail(epReqDto.EmployeeCode);
                var educationPlan = BaseDAO.Get<EducationPlanEntity>(epReqDto.EducationPlanCode);

                // Approved selects the approved template. Any other status selects the rejected
                // template.
                var mailTemplate =
                    status == ApprovalStatusEnum.Approved
                        ? BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.Education.ToInt() &&
                                                              i.GeneralMailTemplateTypeId == ApprovalMailTemplateTypeEnum.EducationParticipationRequestApproved.ToByte())
                        : BaseDAO.GetByExpression<MailTemplateEntity>(i => i.InternalModuleTypeId == ModuleTypeEnum.Education.ToInt() &&
                                                              i.GeneralMailTemplateTypeId == ApprovalMailTemplateTypeEnum.EducationParticipationRequestRejected.ToByte());
                if (mailTemplate.Count > 0)
                {
                    var content = mailTemplate[0].MailTemplateContent;
                    if (content.Assigned())
                    {
                        // The approver placeholder is filled with the translated RoleId of the
                        // step, which is a role rather than a person's name.
                        content = content.Replace("##OnaylayanReddedenKisi##", NLanguageResource.Translate(stepDto.RoleId));
                        // Here the name comes from the plan's linked Education, whereas the other
                        // two builders use the plan's own Name.
                        content = content.Replace("##EgitimAdi##", educationPlan.Education.Name);
                        content = content.Replace("##BaslangicTarihi##", educationPlan.PlanBeginDate.HasValue ? educationPlan.PlanBeginDate.Value.ToShortDateString() : string.Empty);
                        content = content.Replace("##BitisTarihi##", educationPlan.PlanEndDate.HasValue ? educationPlan.PlanEndDate.Value.ToShortDateString() : string.Empty);
                    }
                    else
                    {
                        content = string.Empty;
                    }
                    notifyDto = new HrNotificationDTO
                    {
                        Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                        Subject = mailTemplate[0].MailTemplateSubject,
                        Receivers = new List<string>
                        { 
                            workMail 
                        },
                        Content = content
                    };

                    try
                    {
                        using (var ccBccBusiness = new CcBccBusiness())
                        {
                            // CC/BCC lookup is keyed by the requester's EmployeeCode, matching the
                            // receiver chosen above, while the other builders key it by the step's
                            // employee.
                            ccBccBusiness.AddCcBccToNotifyDto(notifyDto, mailTemplate[0].MailTemplateId, CcBccTypeEnum.Approval, epReqDto.EmployeeCode);
                        }
                    }
                    catch
                    {
                        //ignored
                    }
                }

                return notifyDto;
            }
        }

        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
            using (var educationParticipationRequestBusiness = new EducationParticipationRequestBusiness())
            {
                // The approved flag is true only when the master status is Approved. The request
                // id, the process type and the approval master id are passed along so the
                // request's status can be updated.
                educationParticipationRequestBusiness.ChangeApprovalStatus(objectId, masterDto.Status == ApprovalStatusEnum.Approved, ApprovalProcessTypeEnum.EducationPlanRequest, masterDto.Id);
            }
        }
    }
}
