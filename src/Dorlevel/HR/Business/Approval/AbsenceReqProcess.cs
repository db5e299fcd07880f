/*
 * Connects an absence request to the approval workflow. GetProcessObject combines the absence
 * record, the requester's name and the employee's earned, used and remaining leave into one
 * AbsenceRequestDTO. Each notification builder casts the IApprovalProcessObject it receives back
 * to that type, so it only works with objects built here. The first mail goes to the step's
 * approver and links to that step, the reminder goes to the step's employee, and the result mail
 * goes to the requester. ProcessAfterCompletion writes the final outcome back onto the absence
 * record.
 */
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Approval
{
    public class AbsenceReqProcess : Base.HrBaseBusiness, IApprovalProcess
    {
        public IApprovalProcessObject GetProcessObject(int objectId)
        {
            using (Absentee.Absentee absenteeBusiness = new Absentee.Absentee())
            {
                DTO.Approval.AbsenceRequestDTO approvalDTO = null;
                AbsenteeDTO absenteeDTO = absenteeBusiness.GetAbsentee(objectId);
                // The balance is read for the absence's EmployeeId, so UsedDays, RemainingDays and
                // DeservedDays describe the requester, not the approver who receives the mail.
                B2ECalculatedAbsenteeDTO b2ECalculatedAbsenteeDto = new EarnedUsedRemainingBusiness().GetDtoById(absenteeDTO.EmployeeId, true);

                // RequestedDuration uses days only when RequestedDays is non-null and non-zero.
                // Otherwise it uses hours when present, and 0 when both are missing. For example,
                // days 0 and hours 4 give 4 with the translated Hours label, while days 2 gives 2
                // with Days whatever the hours are. RequestedDurationType repeats the same test so
                // the unit matches the number, and it is empty when both are missing. A missing
                // date becomes DateTime.MinValue, which the mail builders print like any other
                // date.
                AbsenceRequestDTO approvalAbsenteeDTO = new AbsenceRequestDTO()
                {
                    DemandantName = Business.Employee.EmployeeBusiness.GetById(absenteeDTO.EmployeeId,true).NameSurname,
                    AbsenceReason = absenteeDTO.AbsenteeReason,
                    AbsenceTypeName = absenteeDTO.AbsenteeType,
                    AbsenceTypeCode = absenteeDTO.AbsenteeTypeCode,
                    BeginDate = absenteeDTO.AbsenteeBeginDate.HasValue ? absenteeDTO.AbsenteeBeginDate.Value : DateTime.MinValue,
                    BackToWorkDate = absenteeDTO.BackToWorkDate.HasValue ? absenteeDTO.BackToWorkDate.Value : DateTime.MinValue,
                    RequestedDuration = absenteeDTO.RequestedDays != null && absenteeDTO.RequestedDays != 0 ? (double)absenteeDTO.RequestedDays
                                        : absenteeDTO.RequestedHours != null ? (double)absenteeDTO.RequestedHours : 0,
                    RequestedDurationType = absenteeDTO.RequestedDays != null && absenteeDTO.RequestedDays != 0 ? NLanguageResource.Translate((Enum)LangHRCommon.Days)
                                        : absenteeDTO.RequestedHours != null ? NLanguageResource.Translate((Enum)LangHRCommon.Hours) : string.Empty,
                    PhoneDuringAbsence = absenteeDTO.AttainablePhone,
                    AddressDuringAbsence = absenteeDTO.AttainableAdress,
                    UsedDays = b2ECalculatedAbsenteeDto.UsedDays
                                        , RemainingDays = b2ECalculatedAbsenteeDto.RemainingDays
                                        , DeservedDays = b2ECalculatedAbsenteeDto.DeservedDays,
                    EmployeeId = absenteeDTO.EmployeeId
                };
                approvalDTO = approvalAbsenteeDTO;

                return approvalDTO;
            }
        }

        /// <summary>
        /// Builds the first mail for the approver of this step. The recipient is the work email of
        /// stepDto.EmployeeId, not the requester.
        /// </summary>
        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto
                                                    , IApprovalProcessObject processedObject)
        {
            using (Dorlevel.HR.Business.Employee.EmployeeBusiness employeeBusiness = new Business.Employee.EmployeeBusiness())
            {
                DTO.Employee.EmployeeCommuncationDTO employeDto = employeeBusiness.GetPersonEMail(stepDto.EmployeeId);
                AbsenceRequestDTO absDto = (AbsenceRequestDTO)processedObject;
                // The query string carries the step instance Id so the portal opens this exact
                // step. For example, step 42 yields appInstStepId=42.
                string workUrl = "/B2E/Approval/ProcessForEmail?appInstStepId=" + stepDto.Id;

                // The placeholders are {0} the bold requester name, {1} an empty string, {2} the
                // begin date, {3} the back-to-work date, {4} the duration and {5} its unit. The
                // Replace collapses any ", ," into ",", such as a gap an empty argument can leave
                // between commas.
                string content = string.Format(NLanguageResource.Translate((Enum)LangEmployee.NewAbsenceRequestMessage),
                                               string.Format("<b>{0}</b>", absDto.DemandantName),
                                               "", absDto.BeginDate.ToShortDateString(), absDto.BackToWorkDate.ToShortDateString(),
                                               absDto.RequestedDuration,
                                               absDto.RequestedDurationType).Replace(", ,", ",");


                // Content is HTML whose lines are joined with <br>. The link is the configured
                // B2EUrl followed directly by the workUrl path.
                content = content + "<br>" + NLanguageResource.Translate((Enum)LangEmployee.SeeDetailsOnB2EPortal)
                          +"<br>"+SettingsHelper.Instance.B2EUrl + workUrl;

                // This process uses the absence-specific sender setting, while the debt and
                // education processes use GeneralInfoSenderEmail.
                HrNotificationDTO notificationDto = new HrNotificationDTO()
                {
                    Sender = SettingsHelper.Instance.AbsenteeInfoSenderEmail,
                    Subject = NLanguageResource.Translate((Enum)LangEmployee.WaitingPermissionRequestApproval),
                    Receivers = new List<string>() { employeDto.WorkEmail },
                    Content = content
                };
                return notificationDto;

            }
        }

        /// <summary>
        /// Builds the reminder for a step that has waited too long. The address is read straight
        /// from EmployeeDAO for the step's employee.
        /// </summary>
        public HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto
                                                    , IApprovalProcessObject processedObject)
        {
            using (Dorlevel.HR.Business.Employee.EmployeeBusiness employeeBusiness = new Business.Employee.EmployeeBusiness())
            {
                string workMail = DataAccess.Employee.EmployeeDAO.GetWorkEmail(stepDto.EmployeeId);

                AbsenceRequestDTO absDto = (AbsenceRequestDTO)processedObject;
                // The template gets RemainderDuration as the number and the translated
                // MaxDurationType as its unit. For example, 2 and a day type produce a "2 days"
                // style phrase.
                string content = string.Format(NLanguageResource.Translate((Enum)LangHRCommon.CreatedApprovalRequestNotAnswered)
                               , stepDto.RemainderDuration
                               , NLanguageResource.Translate(stepDto.MaxDurationType));

                // The summary lines use fixed Turkish labels rather than translated resources.
                // They repeat the requester, the dates and the duration from the DTO.
                content += "<br><b> İzin Talebi </b> ";
                content = content + "<br>Talep Eden : " + absDto.DemandantName;
                content = content + "<br>İzin Tarihleri : " + absDto.BeginDate.ToShortDateString() + " - " + absDto.BackToWorkDate.ToShortDateString();
                content = content + "<br>Süre : " + absDto.RequestedDuration + " " + absDto.RequestedDurationType;
                HrNotificationDTO notificationDto = new HrNotificationDTO()
                {
                    Sender = SettingsHelper.Instance.AbsenteeInfoSenderEmail,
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
                AbsenceRequestDTO absDto = (AbsenceRequestDTO)processedObject;
                // The result mail goes to the requester (absDto.EmployeeId), whereas the other two
                // mails go to the step's employee.
                string workMail = DataAccess.Employee.EmployeeDAO.GetWorkEmail(absDto.EmployeeId);
                // Every status other than Approved gets the rejection template. Both templates
                // name the deciding role by translating stepDto.RoleId.
                string content = status == DTO.Enums.Approval.ApprovalStatusEnum.Approved
                                 ? string.Format(NLanguageResource.Translate((Enum)LangHRCommon.InformEmployee_RequestIsApproved_NEW), NLanguageResource.Translate(stepDto.RoleId))
                                : string.Format(NLanguageResource.Translate((Enum)LangHRCommon.InformEmployee_RequestIsRepudiated_NEW), NLanguageResource.Translate(stepDto.RoleId));

                content += "<br><b> İzin Talebi </b> ";
                content = content + "<br>İzin Tarihleri : " + absDto.BeginDate.ToShortDateString() + " - " + absDto.BackToWorkDate.ToShortDateString();
                content = content + "<br>Süre : " + absDto.RequestedDuration + " " + absDto.RequestedDurationType;

                HrNotificationDTO notificationDto = new HrNotificationDTO()
                {
                    Sender = SettingsHelper.Instance.AbsenteeInfoSenderEmail,
                    Subject = NLanguageResource.Translate((Enum)LangHRCommon.InformEmployee_DebitApprovalRequestIsResult),
                    Receivers = new List<string>() { workMail },
                    Content = content
                };
                return notificationDto;

            }
        }
        /// <summary>
        /// Converts the final master status to a flag: Approved gives true and every other status
        /// gives false. It also passes the process type and the master Id so the absence is tied to
        /// the approval instance that decided it.
        /// </summary>
        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
             using (Absentee.Absentee absenteeBusiness = new Business.Absentee.Absentee())
            {
                 absenteeBusiness.ChangeApprovalStatus(objectId
                                                     , masterDto.Status == DTO.Enums.Approval.ApprovalStatusEnum.Approved
                                                     , DTO.Enums.Approval.ApprovalProcessTypeEnum.AbsenceRequest
                                                     , masterDto.Id);
             }
        }

    }
}
