using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Reporting.Engine;
using Dorlevel.HR.DTO.Rule;
using Dorlevel.Framework.Controls.Mvc;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Employee.Models.Onboarding;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Reporting.Employee;
using Dorlevel.HR.Fields.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.Framework.Services.Tlogger;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.Entity.Enums.Calculation;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.Absence;
using Dorlevel.HR.Entity.Employee.SPResult;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.NRL.Services;
using System.Net.Mail;
using Dorlevel.HR.Reporting.AbsenteeRequest;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Fields.Absentee;
using EmployeeField = Dorlevel.HR.Fields.Employee.EmployeeField;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.DataAccess.Calculation;
using Dorlevel.HR.Entity.Employee.Excessday;
using RsDataAccess = Dorlevel.HR.DataAccess.Absentee.RaporSecDao;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Lib.Helpers.Rest;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Business.Personnel.WorkProgram;
using Dorlevel.HR.Entity.Personnel.WorkProgram;
using Dorlevel.HR.Entity.Enums.Personnel;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Business.Common;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transactions;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.CommonEntity;


namespace Dorlevel.HR.Employee.Controllers
{
    public partial class EmployeeAbsenteeController : NHrController
    {


        public string SendAbsenteeMail(LangEmployee subject, string description,
            int absenteeRequestId, MailTo mailTo, AbsenteeEntity Absenteeentity, bool? hrAdmin = false, AbsenteeMailStateEnum? state=null)
        {

            AbsenteeEntity absent = EmployeeAbsenteeDAO.GetDescriptionForEachItem(Absenteeentity);

            EmployeeEntity emp = BaseDAO.Get<EmployeeEntity>(absent.EmployeeId);

            string mailAddresses = string.Empty;
            var supervisorhistory = OrganizationChartDAO.GetOrgHistoryByDate(emp.Code, DateTime.Today, DateTime.Today);
            if (mailTo == MailTo.Supervisor)
            {
                using (var employeeBusiness = new EmployeeBusiness())
                {
                    mailAddresses = employeeBusiness.GetSupervisorMailAddresses(supervisorhistory);/// supervisor idye göre o kişinin email adresini aldık.
                }
            }
            if (SettingsHelper.Instance.AbsenteeInfoSenderEmail.NotAssigned())
                return description;

            if (mailTo == MailTo.Supervisor && string.IsNullOrEmpty(mailAddresses))
            {
                return NLanguageResource.Translate(LangEmployee.MailCannotSend) + "|" + description;
            }
            var hrAdminCCMailAddresses = string.Empty;
                if (hrAdmin.Value)
                {
                    using (var employeeBusiness = new EmployeeBusiness())
                    {
                        hrAdminCCMailAddresses = employeeBusiness.GetHrAdminsCCMailAddresses(0);
                    }
                }

            var upperSupervisorCCMailAddresses = string.Empty;
            if (SettingsHelper.Instance.SendEmailToUpperSupervisor)
            {
                using (var employeeBusiness = new EmployeeBusiness())
                {
                    upperSupervisorCCMailAddresses = employeeBusiness.GetUpperSupervisorMailAddresses(supervisorhistory);
                }
            }

            string tempCcMailAddress = hrAdminCCMailAddresses;
            if (tempCcMailAddress.Equals(string.Empty))
                tempCcMailAddress = upperSupervisorCCMailAddresses;
            else
            {
                if (!upperSupervisorCCMailAddresses.Equals(string.Empty))
                    tempCcMailAddress = tempCcMailAddress + ',' + upperSupervisorCCMailAddresses;
            }

            string strNotificationMessage;
            try
            {
                if (mailTo == MailTo.Supervisor || mailTo == MailTo.Both)
                {
                    bool flag= true;
                    foreach (var item in supervisorhistory)
                    {

                        if (item.SupervisorInfoCode != null)
                        {
                            EmployeeAllEntity emplEntity = (EmployeeAllEntity)BaseDAO.Get<EmployeeAllEntity>(item.SupervisorInfoCode);
                            var updatedDescription = "";

                            if(state != null &&  state == AbsenteeMailStateEnum.OnlyApprove)
                            {
                                string tempUrl;
                                tempUrl = "/B2E/Absentee/AbsenteeOperations";
                                updatedDescription = NLanguageResource.Translate(LangEmployee.SaySomething) + " " +
                                    emplEntity.NameSurname + ",<br>" + description + "<br>" +
                                    NLanguageResource.Translate(LangEmployee.WithSystemInformationAndAccount) +
                                    "<br>" + SettingsHelper.Instance.B2EUrl + tempUrl;
                            }
                            else
                            {
                                updatedDescription = NLanguageResource.Translate(LangEmployee.SaySomething) + " " +
                                    emplEntity.NameSurname + ",<br>" + description + "<br>" +
                                    NLanguageResource.Translate(LangEmployee.WithSystemInformationAndAccount) +
                                    "<br>" + SettingsHelper.Instance.B2EUrl;
                            }
                            
                            if (flag) {
                                 SendEmail(NLanguageResource.Translate(subject), updatedDescription, emplEntity.EmployeeId, tempCcMailAddress);
                                 flag = false;
                            }
                            else
                            {
                                SendEmail(NLanguageResource.Translate(subject), updatedDescription, emplEntity.EmployeeId);
                            }

                           
                        }
                    }
                }
                if (mailTo == MailTo.Employee || mailTo == MailTo.Both)
                {
                    var updatedDescriptionToHrAdmin = NLanguageResource.Translate(LangEmployee.SaySomething) + " " + emp.NameSurname + ",<br>" + description + "<br>" + NLanguageResource.Translate(LangEmployee.WithSystemInformationAndAccount) + "<br>" + SettingsHelper.Instance.B2EUrl;
                    SendEmail(NLanguageResource.Translate(subject), updatedDescriptionToHrAdmin, Convert.ToInt32(absent.EmployeeId), "");
                }
                strNotificationMessage = description;
            }
            catch (Exception exception)
            {

                strNotificationMessage = exception.Message;
            }
            return strNotificationMessage;
        }

        public string GetDescriptionAndMailIt(LangEmployee subject, int absenteeRequestId, MailTo mailTo,
            AbsenteeEntity Absenteeentity)
        {
            string description = string.Empty;
            AbsenteeEntity absent = EmployeeAbsenteeDAO.FetchSpecificAbsenteeItemWaitingForOperation(absenteeRequestId, out description, Absenteeentity);

            EmployeeEntity emp = BaseDAO.Get<EmployeeEntity>(absent.EmployeeId);

            string mailAddresses = string.Empty;
            var supervisorhistory = OrganizationChartDAO.GetOrgHistoryByDate(emp.Code, DateTime.Today, DateTime.Today);
           
            if (mailTo == MailTo.Supervisor)
            {
                using (var employeeBusiness = new EmployeeBusiness())
                {
                    mailAddresses = employeeBusiness.GetSupervisorMailAddresses(supervisorhistory);
                }
            }

            if (SettingsHelper.Instance.AbsenteeInfoSenderEmail.NotAssigned())
                return description;

            if (mailTo == MailTo.Supervisor && string.IsNullOrEmpty(mailAddresses))
            {
                return NLanguageResource.Translate(LangEmployee.MailCannotSend) + "|" + description;
            }
            string strNotificationMessage;
            try
            {
                if (mailTo == MailTo.Supervisor || mailTo == MailTo.Both)
                {
                    foreach (var item in supervisorhistory)
                    {
                        if (item.SupervisorInfoCode == null)
                            continue;
                        EmployeeEntity emplEntity = BaseDAO.Get<EmployeeEntity>(item.SupervisorInfoCode);
                        var updatedDescription = description + "<br>" + NLanguageResource.Translate(LangEmployee.WithSystemInformationAndAccount) + "<br>" + SettingsHelper.Instance.B2EUrl;
                        SendEmail(NLanguageResource.Translate(subject), updatedDescription, Convert.ToInt32(emplEntity.EmployeeId));
                    }
                }
                if (mailTo == MailTo.Employee || mailTo == MailTo.Both)
                {
                    var updatedDescriptionToHrAdmin = description + "<br>" + NLanguageResource.Translate(LangEmployee.WithSystemInformationAndAccount) + "<br>" + SettingsHelper.Instance.B2EUrl;

                    SendEmail(NLanguageResource.Translate(subject), updatedDescriptionToHrAdmin, Convert.ToInt32(absent.EmployeeId));
                }
                strNotificationMessage = description;
            }
            catch (Exception exception)
            {
                strNotificationMessage = exception.Message;
            }
            return strNotificationMessage;
        }

        private static void SendEmail(string subject, string messagee, int employeeId, string ccMailAddresses="")
        {
            var mailAddress =
                        EmployeeDAO.GetWorkEmail(employeeId);

            if (string.IsNullOrEmpty(mailAddress))
            {
                throw new Exception(NLanguageResource.Translate(LangEmployee.EmployeeMailNotFound));
            }

            string from = SettingsHelper.Instance.AbsenteeInfoSenderEmail;
            MailMessage message = new MailMessage();

            message.From = new MailAddress(from);
            message.To.Add(new MailAddress(mailAddress));
            if (ccMailAddresses!="") message.CC.Add(ccMailAddresses);
            message.Subject = subject;
            message.Body = messagee;
            SendEmailDAO.SendEMail(message);
        }
        [HttpPost]
        public JsonResult FindAbsenteeSummaryByEmployeeId(int employeeId)
        {
            AbsenteeSummaryEntity absenteeSummary =
                BaseDAO.GetByExpression<AbsenteeSummaryEntity>(t => t.EmployeeId == employeeId).DefaultIfEmpty(new AbsenteeSummaryEntity()).First();

            var calculationMode = Lib.Helpers.Calculation.CalculationHelper.GetInstance<Business.Integration.Payroll.IPayrollIntegration>(
                DTO.Enums.PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            var paymentTypes = calculationMode.GetAnnualAbsenceTypeId();

            var nextEarnedLeave = new Business.Absentee.EarnedLeave().GetNextEarnedLeave(employeeId, paymentTypes);

            if(nextEarnedLeave!=null)
            {
                absenteeSummary.DaysThatWillBeEarnedNextTime = nextEarnedLeave.EarnedDay;
                absenteeSummary.NextDateToEarnAbsenteeDays = nextEarnedLeave.EarnedDate;
                absenteeSummary.EarnedDays2 = absenteeSummary.EarnedDays + nextEarnedLeave.EarnedDay;  
            }
            else
            {
                absenteeSummary.EarnedDays2 = absenteeSummary.EarnedDays;
            }
            if (absenteeSummary.EmployeeId == 0)
            {
                absenteeSummary.EmployeeId = employeeId;
                absenteeSummary.EarnedDays = 0;
                absenteeSummary.AskedButNotUsedDays = 0;
                absenteeSummary.DaysThatWillBeEarnedNextTime = 0;
                absenteeSummary.ExcuseDays = 0;
                absenteeSummary.MissingDays = 0;
                absenteeSummary.RemainingDays = 0;
                absenteeSummary.UsedDays = 0;
                absenteeSummary.Saturdays = 0;
                absenteeSummary.CirculatingDays = 0;
                absenteeSummary.Denied = 0;
                return Json(absenteeSummary, JsonRequestBehavior.AllowGet);
            }

            return Json(absenteeSummary, JsonRequestBehavior.AllowGet);
        }


      
        [HttpPost]
        public ActionResult SaveAll(String list, string statu)
        {
            var idList = list.Split(',');
            foreach (var x in idList)
            {
                if (x != "")
                {
                     var absente = new Absentee().GetAbsentee(Convert.ToInt32(x));

                     var custom = new Dictionary<string, string>
                        {
                            {"id", x}, {"statevalue", statu},{"EmpId",absente.EmployeeId.ToString()}
                        };

                     var listParam = new List<object>();
                     listParam.Add(custom);

                     if ((statu.Equals("UpdateRealisation") && absente.InternalState == 3) || (statu.Equals("RealisationConfirmation") && absente.InternalState == 5) || (statu.Equals("AcceptAsSupervisor") || statu.Equals("RejectAsSupervisor") || statu.Equals("RemoveRejection") || statu.Equals("RemoveRealisationConfirmation") || statu.Equals("RemoveCancellationConfirmation")))
                        SaveOperations(JsonHelper.SerializeObject(listParam));                    
                }
            }
            this.AddSuccessNotification();
            return Json(Notifications);
        }

        public JsonResult CheckInternalState(String list)
        {
            var idList = list.Split(',');
            List<string> realisationtoApprove = new List<string>();
            List<string> remaningId = new List<string>();
            List<List<string>> namelist = new List<List<string>>();
            IList<EmployeeNameSurnameEntity> employeeIsthatRealistionWaiteeEntity;
            foreach (var x in idList)
            {
                if (x != "")
                {
                    AbsenteeDTO absenteDto = new Absentee().GetAbsentee(Convert.ToInt32(x));
                    if (absenteDto.InternalState == 3)
                    {
                        employeeIsthatRealistionWaiteeEntity = BaseDAO.GetByExpression<EmployeeNameSurnameEntity>(a => a.EmployeeId == absenteDto.EmployeeId);
                        realisationtoApprove.Add(employeeIsthatRealistionWaiteeEntity[0].Name + " " + employeeIsthatRealistionWaiteeEntity[0].Surname
                     + " " + CommonExtension.ToDateTime(absenteDto.AbsenteeBeginDate).ToShortDateString() + " - " + CommonExtension.ToDateTime(absenteDto.BackToWorkDate).ToShortDateString());
                    }
                    else
                        remaningId.Add(x);
                }
            }
            namelist = new List<List<string>>();
            namelist.Add(realisationtoApprove);
            namelist.Add(remaningId);
            return Json(namelist, JsonRequestBehavior.AllowGet);
        }

        public ActionResult RealisationNotification(List<string> employeeList,string list)
        {
            string[] EmployeeList = employeeList[0].Split(',');
            ViewBag.List = list;
            ViewBag.EmployeeList = EmployeeList;
            return View();
        }
    }
}
