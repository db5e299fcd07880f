/*
 * Implements the same approval-process contract for the final approval of an employee's
 * performance in an interim period. GetProcessObject assembles a PerformanceApprovalDTO from the
 * interim employee record, its period and its process. The three notification builders cast
 * processedObject to that DTO and format its name, period name and dates into HTML mail. Every
 * message uses GeneralInfoSenderEmail as sender. ProcessAfterCompletion reports the outcome to
 * PerformanceBusiness under the PERF_APP process type.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Notification;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Net;

namespace Dorlevel.HR.Business.Approval
{
    public class PerformanceApprovalProcess : HrBaseBusiness, IApprovalProcess
    {

        public DTO.Approval.IApprovalProcessObject GetProcessObject(int objectId)
        {
            PerformanceApprovalDTO performanceApprovalDto = null;
            using (var performanceBusiness = new PerformanceBusiness())
            {
                var interimPeriodEmployeeId = FindInterimPeriodEmployeeId(objectId);
                // objectId is used as the key of the interim employee record; both the period and
                // the process are then looked up by that record's InterimPeriodId.
                var interimEmployee = performanceBusiness.GetInterimEmp(objectId);
                var interimPeriod = performanceBusiness.GetInterimPeriod(interimEmployee.InterimPeriodId);
                var interimProcess = performanceBusiness.GetInterimProcess(interimEmployee.InterimPeriodId);

                // Dates come from the process and the name from the period. EmployeeId is filled
                // with EmployeeCode, which the inform builder later uses to find the recipient's
                // work email.
                performanceApprovalDto = new PerformanceApprovalDTO
                {
                    BeginDate = interimProcess.BeginDate,
                    EndDate = interimProcess.EndDate,
                    EmployeeNameSurname = interimEmployee.Employee.Name + " " + interimEmployee.Employee.Surname,
                    InterimPeriodName = interimPeriod.InterimPeriodName,
                    EmployeeId = interimEmployee.EmployeeCode
                };
            }
            return performanceApprovalDto;
        }

        /// <summary>
        /// Idye Göre Personel Performans Değerlendirmesini bulur
        /// </summary>
        private int FindInterimPeriodEmployeeId(int objectId)
        {
            // Only processes whose BeginDate equals today's date are searched, so the result
            // depends on the day of the call. Suppose two processes start today: the first has no
            // row with EmployeeCode equal to objectId and the second has one. The second row's
            // InterimPeriodEmployeeId is returned.
            var processDate = DateTime.Today;
            var processes = BaseDAO.GetByExpression<PerformanceProcessEntity>(i=>i.BeginDate == processDate);
            if (processes.Count > 0)
            {
                foreach (var performanceEmployeeEntity in processes)
                {
                    var list = BaseDAO.GetByExpression<PerformanceEmployeeEntity>(i =>
                        i.InterimPeriodId == performanceEmployeeEntity.InterimPeriodId && i.EmployeeCode == objectId);

                    if (list.Count > 0)
                    {
                        // The first matching row in the order the DAO returns wins; any later
                        // matches are ignored.
                        return list[0].InterimPeriodEmployeeId;
                    }
                }
                   
            }

            // Returns 0 when no process starts today or none of them has a row for this employee.
            return 0;
        }
        /// <summary>
        /// Asks the step's approver to act, reading the address through GetCommunication.
        /// </summary>
        public HrNotificationDTO GetNotificationObject(ApprovalInsStepsDTO stepDto, DTO.Approval.IApprovalProcessObject processedObject)
        {
            using (var employeeBusiness = new EmployeeBusiness())
            {
                var empCommunication = employeeBusiness.GetCommunication(stepDto.EmployeeId);
                var performanceApprovalDto = (PerformanceApprovalDTO)processedObject;

                var url = SettingsHelper.Instance.B2EUrl;

                // Supplies {0} the bold, encoded name, {1} an empty string, {2} the encoded period
                // name, and {3} and {4} the dates in the current culture's short format. Any ", ,"
                // in the result, such as where the empty argument sits between commas, collapses
                // to a single comma.
                var content = string.Format(NLanguageResource.Translate(LangPerformance.INDIVIDUALAPPROVALREQUESTEDTEXT),
                    $"<b>{WebUtility.HtmlEncode(performanceApprovalDto.EmployeeNameSurname)}</b>", "", WebUtility.HtmlEncode(performanceApprovalDto.InterimPeriodName), performanceApprovalDto.BeginDate.ToShortDateString(),
                    performanceApprovalDto.EndDate.ToShortDateString()).Replace(", ,", ",");

                // The redirect line and the raw B2E URL are appended after line breaks, without
                // encoding.
                content = content + "<br>" + NLanguageResource.Translate(LangEmployee.REDIRECTMESSAGEEMAIL) + "<br>" + url;

                var messageDto = new HrNotificationDTO
                {
                    Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    Subject = NLanguageResource.Translate(LangPerformance.INDIVIDUALAPPROVALREQUESTEDMESSAGE),
                    Receivers = new List<string> { empCommunication.WorkEmail },
                    Content = content
                };
                return messageDto;
            }
        }

        /// <summary>
        /// Reminds the approver of a pending step; the address comes from EmployeeDAO for the
        /// step's employee.
        /// </summary>
        public HrNotificationDTO GetRemainderNotificationObject(ApprovalInsStepsDTO stepDto, DTO.Approval.IApprovalProcessObject processedObject)
        {
            using (var employeeBusiness = new EmployeeBusiness())
            {
                var workEmail = EmployeeDAO.GetWorkEmail(stepDto.EmployeeId);
                var dto = (PerformanceApprovalDTO)processedObject;

                // The reminder template receives the remaining duration and its translated unit.
                string empInfo = string.Format(NLanguageResource.Translate(LangHRCommon.Approvalremaindermessage1Text),
                    stepDto.RemainderDuration, NLanguageResource.Translate(stepDto.MaxDurationType));

                // The section labels are fixed, untranslated strings; the name and period are
                // HTML-encoded, and the date range uses culture-dependent short dates.
                empInfo += "<br><b> Performans Son Onay </b> ";
                empInfo = empInfo + "<br>Onaylanacak Kişi : " + WebUtility.HtmlEncode(dto.EmployeeNameSurname);
                empInfo = empInfo + "<br>Ara Dönem :" + WebUtility.HtmlEncode(dto.InterimPeriodName);
                empInfo = empInfo + "<br>Ara Dönem Tarihleri : " + dto.BeginDate.ToShortDateString() + " - " + dto.EndDate.ToShortDateString();

                var messageDto = new HrNotificationDTO
                {
                    Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    Subject = NLanguageResource.Translate(LangHRCommon.APPROVALREMAINDERMAILSUBJECT),
                    Receivers = new List<string> { workEmail },
                    Content = empInfo
                };

                return messageDto;
            }
        }

        /// <summary>
        /// Mails the evaluated employee, found through the EmployeeCode that GetProcessObject
        /// stored as EmployeeId.
        /// </summary>
        public HrNotificationDTO GetInformEmployeeNotificationObject(ApprovalInsStepsDTO stepDto, DTO.Approval.IApprovalProcessObject processedObject, ApprovalStatusEnum status)
        {
            using (var employeeBusiness = new EmployeeBusiness())
            {
                var dto = (PerformanceApprovalDTO)processedObject;
                //person
                var workEmail = EmployeeDAO.GetWorkEmail(dto.EmployeeId);

                // Only Approved selects the first message; any other status selects the second.
                // Both name the translated role of the deciding step.
                var empInfo = status == ApprovalStatusEnum.Approved
                    ? string.Format(NLanguageResource.Translate(LangHRCommon.Approvalinformapprovedemployeemessage1Text), NLanguageResource.Translate(stepDto.RoleId))
                    : string.Format(NLanguageResource.Translate(LangHRCommon.Approvalinformapprovedemployeemessage2Text), NLanguageResource.Translate(stepDto.RoleId));

                empInfo += "<br><b> Performans Son Onay </b> ";
                empInfo = empInfo + "<br>Onaylanacak Kişi : " + WebUtility.HtmlEncode(dto.EmployeeNameSurname);
                empInfo = empInfo + "<br>Ara Dönem :" + WebUtility.HtmlEncode(dto.InterimPeriodName);
                empInfo = empInfo + "<br>Ara Dönem Tarihleri : " + dto.BeginDate.ToShortDateString() + " - " + dto.EndDate.ToShortDateString();

                var messageDto = new HrNotificationDTO
                {
                    Sender = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    Subject = NLanguageResource.Translate(LangHRCommon.APPROVALINFORMEMPLOYEEMAILSUBJECT),
                    Receivers = new List<string> { workEmail },
                    Content = empInfo
                };

                return messageDto;
            }
        }


        /// <summary>
        /// Reports true only for an Approved final status; any other final status is reported as
        /// not approved, together with the instance id.
        /// </summary>
        public void ProcessAfterCompletion(ApprovalInsMasterDTO masterDto, int objectId)
        {
            using (var businessObj = new PerformanceBusiness())
            {
                businessObj.ChangeApprovalStatus(objectId, masterDto.Status == ApprovalStatusEnum.Approved,
                    ApprovalProcessTypeEnum.PERF_APP, masterDto.Id);
            }
        }
    }
}
