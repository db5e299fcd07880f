/*
 * Implements the absence usage form of IApprovalProcess. GetProcessObject turns an absentee record
 * into an AbsenceUsageDTO. The three notification builders cast processedObject back to
 * AbsenceUsageDTO, so they need the object GetProcessObject returns. They send the approval
 * request and the reminder to the current step's employee, and the final outcome to the employee
 * who took the absence. All three use the absentee sender address from SettingsHelper and build
 * HTML content with <br>. ProcessAfterCompletion writes the finished approval's result back to the
 * absentee record.
 */
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Approval
{
    public class AbsenceUsageProcess: Dorlevel.HR.Business.Base.HrBaseBusiness, IApprovalProcess
    {
        /// <summary>
        /// Missing dates become DateTime.MinValue, and missing day or hour counts become 0. The
        /// mails then show these defaults instead of failing on a null.
        /// </summary>
        public IApprovalProcessObject GetProcessObject(int objectId)
        {
            AbsenceUsageDTO processObject = null;

            using (Absentee.Absentee absenceBusiness = new Absentee.Absentee())
            {
                var absentee = absenceBusiness.GetAbsentee(objectId);

                processObject = new AbsenceUsageDTO()
                {
                    DemandantName = Employee.EmployeeBusiness.GetById(absentee.EmployeeId, true).NameSurname,
                    AbsenceReason = absentee.AbsenteeReason,
                    AbsenceTypeName = absentee.AbsenteeType,
                    RealisationBeginDate = absentee.AbsenteeBeginDate.HasValue ? absentee.AbsenteeBeginDate.Value : DateTime.MinValue,
                    RealisationBackToWorkDate = absentee.BackToWorkDate.HasValue ? absentee.BackToWorkDate.Value : DateTime.MinValue,
                    RealisationDays = absentee.RequestedDays.HasValue ? absentee.RequestedDays.Value : 0,
                    RealisationHours = absentee.RequestedHours.HasValue ? absentee.RequestedHours.Value : 0,
                    PhoneDuringAbsence = absentee.AttainablePhone,
                    AddressDuringAbsence = absentee.AttainableAdress,
                    EmployeeId = absentee.EmployeeId,
                };

            }

            return (processObject);
        }

        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject)
        {

            using (Employee.EmployeeBusiness employeeBusiness = new Employee.EmployeeBusiness())
            {
                // This recipient comes from GetPersonEMail on the business instance. The other two
                // builders read the work email through EmployeeDAO instead.
                EmployeeCommuncationDTO communicationDto = employeeBusiness.GetPersonEMail(stepDto.EmployeeId);

                AbsenceUsageDTO usageDTO = (AbsenceUsageDTO)processedObject;

                string content = NLanguageResource.Translate(LangEmployee.UserDetail_YouHaveBeenAssignedForApproval);
                // The argument order must match the placeholders of the translated template: {0}
                // bold name, {1} empty, {2} begin date, {3} back-to-work date, {4} days, {5}
                // hours.
                object[] parameters = { $"<b>{usageDTO.DemandantName}</b>", 
                    "", usageDTO.RealisationBeginDate.ToShortDateString(), 
                    usageDTO.RealisationBackToWorkDate.ToShortDateString(), 
                    usageDTO.RealisationDays, 
                    usageDTO.RealisationHours};

                // The empty {1} argument leaves a double separator, which this Replace removes.
                // For example, "A, , B" becomes "A, B".
                content = string.Format(content, parameters).Replace(", ,", ",");
                // The link label and the B2E address are each placed on their own HTML line.
                content += "<br>" + NLanguageResource.Translate(LangEmployee.UserInfo_ApprovalApplicantLink) + "<br>" + SettingsHelper.Instance.B2EUrl;

                HrNotificationDTO notificationObject = new HrNotificationDTO()
                {
                    Sender = SettingsHelper.Instance.AbsenteeInfoSenderEmail,
                    Subject = NLanguageResource.Translate(LangEmployee.Absence_EventDefinition),
                    Receivers = new List<string>() { communicationDto.WorkEmail },
                    Content = content,
                };

                return notificationObject;
            }
        }

        public HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject)
        {
            using (Employee.EmployeeBusiness employeeBusiness = new Employee.EmployeeBusiness())
            {
                // The reminder goes to the approver of the current step, not to the person taking
                // the absence.
                string email = EmployeeDAO.GetWorkEmail(stepDto.EmployeeId);

                AbsenceUsageDTO usageDTO = (AbsenceUsageDTO)processedObject;

                // The template's {0} is the remaining duration and {1} is the translated duration
                // type, such as a unit name key held on the step.
                string content = string.Format(NLanguageResource.Translate(LangHRCommon.ApprovalController_LastNotification_Message),
                    stepDto.RemainderDuration, NLanguageResource.Translate(stepDto.MaxDurationType));
                // The detail lines below use fixed text and are not passed through
                // NLanguageResource, unlike the header and subject.
                content += "<br><b> İzin Kullanımı </b> ";
                content += "<br>İzin Kullanan : " + usageDTO.DemandantName;
                content += "<br>İzin Tarihleri : " + usageDTO.RealisationBeginDate.ToShortDateString() + " - " 
                    + usageDTO.RealisationBackToWorkDate.ToShortDateString();
                // For example, 2 days and 4 hours renders as "Süre : 2 Gün 4 Saat ".
                content += "<br>Süre : " + usageDTO.RealisationDays + " Gün "
                    + usageDTO.RealisationHours + " Saat ";

                HrNotificationDTO notificationObject = new HrNotificationDTO()
                {
                    Sender = SettingsHelper.Instance.AbsenteeInfoSenderEmail,
                    Subject = NLanguageResource.Translate(LangHRCommon.ApprovalController_LastNotification_Short_Message),
                    Receivers = new List<string>() { email },
                    Content = content,
                };

                return notificationObject;
            
            }

        }

        public HrNotificationDTO GetInformEmployeeNotificationObject(ApprovalInsStepsDTO stepDto, IApprovalProcessObject processedObject, Dorlevel.HR.DTO.Enums.Approval.ApprovalStatusEnum status)
        {
            using (Employee.EmployeeBusiness employeeBusiness = new Employee.EmployeeBusiness())
            {
                AbsenceUsageDTO usageDTO = (AbsenceUsageDTO)processedObject;
                // The outcome mail goes to the employee the absence belongs to, not to the
                // approver of the step.
                string email = EmployeeDAO.GetWorkEmail(usageDTO.EmployeeId);

                // Any status other than Approved, not only an explicit rejection, selects the
                // rejected template. The step's RoleId is translated as a resource key and fills
                // {0}.
                string content = status == ApprovalStatusEnum.Approved
                    ? string.Format(NLanguageResource.Translate(LangHRCommon.IzinKullanimi_OnaylandiBilgilendirme), NLanguageResource.Translate(stepDto.RoleId))
                    : string.Format(NLanguageResource.Translate(LangHRCommon.IzinKullanimi_ReddedildiBilgilendirme), NLanguageResource.Translate(stepDto.RoleId));

                content += "<br><b> İzin Kullanımı </b> ";
                content += "<br>İzin Tarihleri : " + usageDTO.RealisationBeginDate.ToShortDateString() + " - " 
                    + usageDTO.RealisationBackToWorkDate.ToShortDateString();
                content += "<br>Süre : " + usageDTO.RealisationDays + " Gün "
                    + usageDTO.RealisationHours + " Saat ";

                HrNotificationDTO notificationObject = new HrNotificationDTO()
                {
                    Sender = SettingsHelper.Instance.AbsenteeInfoSenderEmail,
                    Subject = NLanguageResource.Translate(LangHRCommon.IzinKullanimi_BilgilendirmeBaslik),
                    Receivers = new List<string>() { email },
                    Content = content,
                };

                return notificationObject;
            }
        }

        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
            using (Absentee.Absentee absenceBusiness = new Absentee.Absentee())
            {
                // The call passes true only for the Approved status, and false for every other
                // status. It also passes the AbsenceUsage process type and the master approval id
                // so the record can be linked to this approval.
                absenceBusiness.ChangeApprovalStatus(objectId, masterDto.Status == ApprovalStatusEnum.Approved, ApprovalProcessTypeEnum.AbsenceUsage, masterDto.Id);
            }
        }
    }
}
