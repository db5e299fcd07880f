/*
 * Connects education requests to the approval workflow. GetProcessObject returns the request from
 * EducationRequestBusiness. The reminder and result builders cast it to
 * EducationRequestSummaryDTO, while the first notification does not read it. Mails go to the
 * step's approver, as a reminder to the step's employee, and as a result to the requester, all
 * from the general sender. ProcessAfterCompletion records the final outcome through
 * EducationRequestBusiness.
 */
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Education;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Web;

namespace Dorlevel.HR.Business.Approval
{
    public class EducationRequestApprovalProcess : Base.HrBaseBusiness, IApprovalProcess
    {
        public DTO.Approval.IApprovalProcessObject GetProcessObject(int objectId)
        {
            using (EducationRequestBusiness educationRequestBusiness = new EducationRequestBusiness())
            {
                return educationRequestBusiness.GetEducationRequest(objectId);
            }
        }

        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto
                                                    , IApprovalProcessObject processedObject)
        {
            using (Dorlevel.HR.Business.Employee.EmployeeBusiness employeeBusiness = new Business.Employee.EmployeeBusiness())
            {
                // The first mail goes to the work email of the approver assigned to the step.
                DTO.Employee.EmployeeCommuncationDTO employeDto = employeeBusiness.GetPersonEMail(stepDto.EmployeeId);
                string content = NLanguageResource.Translate((Enum)LangEducation.YouHaveNewEducationRequestCommentResults);
                // The name in the message comes from the logged-on user's session, cast to
                // HRUserPEntity, not from processedObject. The mail therefore names whoever is
                // signed in when it is built.
                content = string.Format(content, string.Format("<b>{0}</b>", 
                                                   ((Lib.Authorization.Entity.HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeNameSurname));

                // The link is only the B2EUrl base and carries no step Id.
                content = content + "<br>" + NLanguageResource.Translate((Enum)LangEducation.PleaseSeeDetailsOnB2EPortal) + "<br>"
                          + SettingsHelper.Instance.B2EUrl;

                HrNotificationDTO notificationDto = new HrNotificationDTO()
                {
                    Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    Subject = NLanguageResource.Translate((Enum)LangEducation.YouHaveNewEducationRequest),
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
                // The cast requires that GetProcessObject returned an EducationRequestSummaryDTO
                // for this request.
                DTO.Education.EducationRequestSummaryDTO datDto = (DTO.Education.EducationRequestSummaryDTO)processedObject;
                // The reminder goes to the step's employee, read directly from EmployeeDAO.
                string workMail = DataAccess.Employee.EmployeeDAO.GetWorkEmail(stepDto.EmployeeId);

                // Same header as the other processes: the remainder duration plus the translated
                // MaxDurationType unit.
                string content = string.Format(NLanguageResource.Translate((Enum)LangHRCommon.CreatedApprovalRequestNotAnswered)
                               , stepDto.RemainderDuration
                               , NLanguageResource.Translate(stepDto.MaxDurationType));

                content += "<br><b> Eğitim Talebi </b> ";
                content = content + "<br>Talep Eden : " + datDto.RequesterNameSurname;
                // The dates use ToString(), so they print in the full date-and-time form, unlike
                // the short dates in the absence mails.
                content = content + "<br>Eğitim Tarihleri : " + datDto.RequestedBeginDate.ToString() + " - " + datDto.RequestedEndDate.ToString();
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
                                                    , Dorlevel.HR.DTO.Enums.Approval.ApprovalStatusEnum status)
        {
            using (Dorlevel.HR.Business.Employee.EmployeeBusiness employeeBusiness = new Business.Employee.EmployeeBusiness())
            {
                DTO.Education.EducationRequestSummaryDTO datDto = (DTO.Education.EducationRequestSummaryDTO)processedObject;
                // The result mail goes to the requester's EmployeeId taken from the request DTO.
                string workMail = DataAccess.Employee.EmployeeDAO.GetWorkEmail(datDto.EmployeeId);
                // Every status other than Approved selects the rejection template. Both templates
                // name the deciding role by translating stepDto.RoleId.
                string content = status == DTO.Enums.Approval.ApprovalStatusEnum.Approved
                                 ? string.Format(NLanguageResource.Translate((Enum)LangHRCommon.InformEmployee_RequestIsApproved_NEW), NLanguageResource.Translate(stepDto.RoleId))
                                : string.Format(NLanguageResource.Translate((Enum)LangHRCommon.InformEmployee_RequestIsRepudiated_NEW), NLanguageResource.Translate(stepDto.RoleId));
                content += "<br><b> Eğitim Talebi </b> ";
                content = content + "<br>Eğitim Tarihleri : " + datDto.RequestedBeginDate.ToString() + " - " + datDto.RequestedEndDate.ToString();

                // The subject uses the InformEmployee_DebitApprovalRequestIsResult resource key,
                // the same key the absence and debt result mails use.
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
        /// Passes true only when the master status is Approved. The EducationRequest type and the
        /// master Id tie the request to its approval instance.
        /// </summary>
        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
            using (EducationRequestBusiness educationReqBusiness = new EducationRequestBusiness())
            {
                educationReqBusiness.ChangeApprovalStatus(objectId
                                                    , masterDto.Status == DTO.Enums.Approval.ApprovalStatusEnum.Approved
                                                    , DTO.Enums.Approval.ApprovalProcessTypeEnum.EducationRequest
                                                    , masterDto.Id);
            }
        }

    }
}
