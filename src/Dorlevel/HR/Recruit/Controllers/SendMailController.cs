using System;
using System.Net.Mail;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Recruit.Controllers
{
    /// <summary>
    /// Aday Mailleri için gerekli datalari döndürür
    /// </summary>
    public class SendMailController : NHrController
    {
        /// <summary>
        /// Mülakat davet mailini Gönderildi olarak işaretler.
        /// </summary>
        private void SetInterviewMailStatus(MailTemplateTypeEnum templateType, int interviewCode)
        {
            CvInterviewEntity interview = BaseDAO.Get<CvInterviewEntity>(interviewCode);
            switch (templateType)
            {

                case MailTemplateTypeEnum.InterviewInvitation:
                    interview.MailIntInvitation = MailSendStatusEnum.Submitted;
                    break;
            }
            BaseDAO.Update(interview);
        }

        private static void SetApplicationMailStatus(MailTemplateTypeEnum templateType, int appTraId)
        {
            CvCandidateApplicationEntity application = BaseDAO.Get<CvCandidateApplicationEntity>(appTraId);
            switch (templateType)
            {
                case MailTemplateTypeEnum.Application:
                    application.MailApplication = MailSendStatusEnum.Submitted;
                    break;
                case MailTemplateTypeEnum.ApplicationReject:
                    application.MailReject = MailSendStatusEnum.Submitted;
                    break;
            }
            BaseDAO.Update(application);
        }

        /// <summary>
        /// aday iş başvurusu reddedildi mailinin gönderimi
        /// </summary>
        [HttpPost]
        public JsonResult SendBatchEmail(int[] appTraIdArr)
        {
            foreach (int appTraId in appTraIdArr)
            {
                SendMailAccToTemplateType(MailTemplateTypeEnum.ApplicationReject, appTraId);
            }
            AddSuccessNotification();
            return Json(Notifications);
        }

        private static void SendMailAccToTemplateType(MailTemplateTypeEnum templateType, int appTraId)
        {
            var mailContent = SendEmailDAO.GetMailTemplateContent(templateType, ModuleTypeEnum.Recruit);
            string body = mailContent.MailTemplateContent;
            var subject = mailContent.MailTemplateSubject;
            CvCandidateApplicationEntity candidateApp = BaseDAO.Get<CvCandidateApplicationEntity>(appTraId);

            CvCandidateEntity candidateEntity = BaseDAO.Get<CvCandidateEntity>(candidateApp.Cv.CandidateCode);

            if (candidateEntity.Assigned() && candidateEntity.Email.Assigned())
            {
                body = body.Replace("##Ad##", candidateEntity.CandidateName + ' ');
                body = body.Replace("##Soyad##", candidateEntity.CandidateSurname);
                body = body.Replace("##IlanKodu##", candidateApp.Advertisement.AdvertisementShortCode);
                body = body.Replace("##EMail##", candidateEntity.Email);
                string senderwMail = SettingsHelper.Instance.RecruitSenderEmail;
                MailMessage oMail = new MailMessage()
                {
                    From = new MailAddress(senderwMail),
                    To = { new MailAddress(candidateEntity.Email) },
                    Subject = subject,
                    Body = body
                };

                SendEmailDAO.SendEMail(oMail);
            }
        }

        public static void SetCandidateApplicationStatus(int candidateId, ApplicationStatusEnum status)
        {
            var childCandidateApp = BaseDAO.GetByExpression<CvCandidateApplicationEntity>(o => o.CandidateCode == candidateId && o.ApplicationStatus != ApplicationStatusEnum.Replied);
            foreach (var appRoting in childCandidateApp)
            {
                var appRotingModel = BaseDAO.Get<CvCandidateApplicationEntity>(appRoting.ApplicationTraId);
                appRotingModel.ApplicationStatus = status;
                BaseDAO.Update(appRotingModel);
            }
        }

        /// <summary>
        /// aday iş başvurusu cevaplandı mailini atar ayrıca loga da atar
        /// </summary>
        [HttpPost]
        public JsonResult SendApplicationRepliedMail(int appTraId, int candidateId)
        {
            try
            {
                RecruitDAO.createEventLog(LogTypeEnum.ApplicationRepliedMailWasSent, ObjectTypeEnum.Candidate, candidateId, LogTypeEnum.ApplicationRepliedMailWasSent.Translate()); // 4 maile cevap verildi - cv aktiviteleri lookup
                SetApplicationMailStatus(MailTemplateTypeEnum.ApplicationReject, Convert.ToInt32(appTraId));
                SetCandidateApplicationStatus(candidateId, ApplicationStatusEnum.Replied);
                try
                {
                    SendMailAccToTemplateType(MailTemplateTypeEnum.ApplicationReject, appTraId);
                    AddSuccessNotification();
                }
                catch (Exception)
                {
                    AddWarningNotification(LangRecruit.WarningEmailNotSend.Translate());

                }
                
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            return Json(Notifications);
        }
    }
}
