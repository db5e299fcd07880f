using Dorlevel.Framework.Web.Mvc;
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Constants;
using Dorlevel.Framework.Entity.Query;
using System.Linq.Expressions;
using Dorlevel.Framework.Entity.Query.Impl;
using Dorlevel.Framework.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Company;
using System.Net.Mail;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Evaluation;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DataAccess.Recruitment;
using Dorlevel.Framework.Entity.Query.Sql;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Business.SurveyTest;
using Dorlevel.HR.DTO.SurveyTest;

namespace Dorlevel.HR.SurveyTest.Controllers
{
    public class SendMailController : NHrController
    {
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult SendMail(int surveyTestId, int? objectTypeId, int? evaluationId, int assignmentId)
        {

            SurveyTestEntity survey = SurveyTestDAO.GetSurvey(surveyTestId);

            SurveyTestAssignmentEntity surveyAssignment = BaseDAO.Get<SurveyTestAssignmentEntity>(assignmentId);
            SurveyTestEvalEntity surveyEval = BaseDAO.Get<SurveyTestEvalEntity>(evaluationId);

            SendEMail(surveyTestId, surveyAssignment.RelatedPersonId.Value, assignmentId, surveyEval.Description);

            AddSuccessNotification();
            var referringUri = Url.Action("Default", "../SurveyTest/Home", new { SelectedIndex = 2 });
            return Redirect(referringUri);
        }

        private string SendEMail(int surveyTestId, int employeeId, int assignmentId, string surveyDescription)
        {
            string bodyContent = null;
            string content = "";
            try
            {               
                MailTemplateEntity mailTemplate = SendEmailDAO.GetMailTemplateContent(MailTemplateTypeEnum.Ozet, ModuleTypeEnum.SurveyTest);
                content = mailTemplate.MailTemplateContent;

                var employee = BaseDAO.Get<EmployeeEntity>(employeeId);

                bodyContent = GetSurveyAssignmentInfoBody(assignmentId);
                content = content.Replace("##AnketLinki##", bodyContent);
                content = content.Replace("##Ad##", employee.Name);
                content = content.Replace("##Soyad##", employee.Surname);
                content = content.Replace("##Anket##", surveyDescription);

                var communication = BaseDAO.Get<EmployeeCommunicationEntity>(employeeId);
                var employeeEmail = communication.WorkEmail;
                var senderEmail = SettingsHelper.Instance.GeneralInfoSenderEmail;
                var message = new MailMessage();
                message.From = new MailAddress(senderEmail);

                message.To.Add(new MailAddress(employeeEmail));
                message.Subject = mailTemplate.MailTemplateSubject;
                message.Body = content;
                try
                {
                    SendEmailDAO.SendEMail(message);
                }
                catch (Exception ex)
                {

                    throw new Exception("Mail Gönderilemedi -- " + ex.Message + "id : " + employeeId + "bodyContent: " + bodyContent + "content: " + content);
                }

            }
            catch (Exception ex)
            {
                throw new Exception("Mail Gönderilemedi - " + ex.Message + "id : " + employeeId + "bodyContent: " + bodyContent + "content: " + content);
            }




            return string.Empty;
        }

        [HttpPost]
        public ActionResult SendEmailSelectedSurveys(string parList, FormCollection collection)
        {
            string[] items = parList.Split(',');
             SurveyTestAssignBusiness surveyBusiness = new SurveyTestAssignBusiness();
             try
             {
                 foreach (var item in items)
                 {
                     SurveyTestAssignmentDTO surveyAssignmentDTO = surveyBusiness.GetSurveyTestAssignDTO(Convert.ToInt32(item));
                     SurveyTestEvalEntity surveyEval = BaseDAO.Get<SurveyTestEvalEntity>(surveyAssignmentDTO.RelatedEvalId);                     
                     try
                     {
                         SendEMail(surveyAssignmentDTO.SurveyTestId, surveyAssignmentDTO.RelatedPersonId, Convert.ToInt32(item), surveyEval.Description);
                         AddSuccessNotification();                     
                     }
                     catch (Exception ex)
                     {
                         AddWarningNotification(ex.Message);
                     }
 
                 }
             }
             finally
             {
                 if (surveyBusiness != null)
                     surveyBusiness.Dispose();
               
             }


             return Json(Notifications);
        }

        private string GetSurveyAssignmentInfoBody(int assignmentId)
        {
            
            var originalUri = Url.RequestContext.HttpContext.Request.Url;
            string result = string.Format("{0}://{1}{2}", 
                                            originalUri.Scheme, 
                                            originalUri.Authority, 
                                            Url.Action("SurveyExternalEval", "../SurveyTest/Survey", new { sid = Dorlevel.HR.Lib.Encryption.GetAes(assignmentId.ToString(), true) }));

          

            return result;
        }

    }
}
