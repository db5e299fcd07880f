using Dorlevel.Framework.Common;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Utility;
using Dorlevel.HR.Main.Models;
using Dorlevel.HR.Main.Utilities;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Net.Mime;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using InternalModuleTypeEnum = Dorlevel.HR.Entity.Enums.Mail.ModuleTypeEnum;

namespace Dorlevel.HR.Main.Controllers
{
    public class SendMailController : NHrController
    {
        public ActionResult SendMail(int ModulId, int TemplateId, int Id, int? interviewCode)
        {
            if ((InternalModuleTypeEnum)ModulId == InternalModuleTypeEnum.HREmployees)
            {
                var toEmail = BaseDAO.Get<EmployeeCommunicationEntity>(Id).WorkEmail;
                MailModel model = new MailModel
                {
                    FromMail = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    ToMail = toEmail == null ? string.Empty : toEmail
                };
                ViewBag.EmployeeId = Id;
                var mailTemplateList = getMailTemplateList(ModulId, TemplateId);
                ViewBag.Items = mailTemplateList;

                if (mailTemplateList.Count() == 1)
                {
                    this.ModelState.AddModelError("", "Tanımlanmıs Mail içeriği bulunamamaktadır.");
                }
                return View(model);
            }
            else if ((InternalModuleTypeEnum)ModulId == InternalModuleTypeEnum.Outputs)
            {
                var toEmail = BaseDAO.Get<EmployeeCommunicationEntity>(Id).WorkEmail;
                MailModel model = new MailModel
                {
                    FromMail = SettingsHelper.Instance.GeneralInfoSenderEmail,
                    ToMail = toEmail == null ? string.Empty : toEmail
                };
                ViewBag.EmployeeId = Id;
                var mailTemplateList = getMailTemplateList(ModulId, TemplateId);
                ViewBag.Items = mailTemplateList;

                if (mailTemplateList.Count() == 1)
                {
                    this.ModelState.AddModelError("", "Tanımlanmıs Mail içeriği bulunamamaktadır.");
                }
                return View(model);
            }
            else
            {
                var cv = BaseDAO.Get<CvEntity>(Id);
                var candidate = BaseDAO.Get<CvCandidateEntity>(cv.CandidateCode);

                MailModel model = new MailModel
                {
                    FromMail = SettingsHelper.Instance.RecruitSenderEmail,
                    ToMail = candidate.Email
                };
                SelectList mailTemplateList = getMailTemplateList(ModulId, TemplateId);
                ViewBag.Items = mailTemplateList;

                ViewBag.EmployeeId = Id;
                ViewBag.interviewCode = interviewCode;

                if (mailTemplateList.Count() == 1)
                {
                    this.ModelState.AddModelError("", "Tanımlanmıs Mail içeriği bulunamamaktadır.");
                }
                return View(model);
            }
        }

        public static SelectList getMailTemplateList(int ModulId, int TemplateId)
        {
            IList<MailTemplateEntity> mailTemplates = BaseDAO.GetByExpression<MailTemplateEntity>(m => m.InternalModuleTypeId == ModulId && m.GeneralMailTemplateTypeId == TemplateId);

            List<SelectListItem> items = new List<SelectListItem>();
            items.Add(new SelectListItem { Value = "0", Text = "" });

            foreach (var item in mailTemplates)
            {
                items.Add(new SelectListItem { Value = item.MailTemplateId.ToString(), Text = item.MailTemplateDescription.ToString() });
            }

            return new SelectList(items, "Value", "Text");
        }

        [HttpPost]
        public JsonResult ChangeTemplateContent(String jsonParams)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            var data = serializer.Deserialize<dynamic>(jsonParams);

            int id = Convert.ToInt32(Convert.ToInt32(data["TemplateId"]));
            int recordId = Convert.ToInt32(Convert.ToInt32(data["Id"]));
            var model = BaseDAO.Get<MailTemplateEntity>(id);

            if (model == null)
                return Json(string.Empty, JsonRequestBehavior.AllowGet);
            else if (model.InternalModuleTypeId == (int)InternalModuleTypeEnum.HREmployees)
            {
                var employee = BaseDAO.Get<EmployeeEntity>(recordId);
                var content = HttpUtility.HtmlDecode(model.MailTemplateContent);
                content = content.Replace("##CalisanAdi##", employee.Name);
                content = content.Replace("##CalisanSoyadi##", employee.Surname);

                model.MailTemplateContent = content;
            }
            else if (model.InternalModuleTypeId == (int)InternalModuleTypeEnum.Recruit)
            {
                int interview = data.ContainsKey("interviewCode") ? Convert.ToInt32(data["interviewCode"]) : 0;

                var cv = BaseDAO.Get<CvEntity>(recordId);

                var cvinterview = interview > 0 ? BaseDAO.Get<CvInterviewEntity>(interview) : null;

                var content = HttpUtility.HtmlDecode(model.MailTemplateContent);
                content = content.Replace("##Ad##", cv.CvName + ' ');
                content = content.Replace("##Soyad##", cv.CvSurname);
                if (cvinterview != null)
                {
                    content = content.Replace("##GorusmeYeri##", cvinterview.Location.Name);
                    content = content.Replace("##GorusmeTarihi##", Convert.ToDateTime(cvinterview.InterviewStartDate).ToShortDateString());
                }
                model.MailTemplateContent = content;
            }

            return Json(model, JsonRequestBehavior.AllowGet);
        }

        [HttpPost]
        public ActionResult SendMail(MailModel model, int Id, int? interviewCode)
        {
            #region Pozisyon Etki
            var currentModul = BaseDAO.Get<MailTemplateEntity>(Convert.ToInt32(model.MailTemplateTypeId));
            if (!ModelState.IsValid)
            {
                ModelState.Clear();
                if (model.ToMail == null)
                {
                    ModelState.AddModelError("", LangEmployee._11552.Translate());
                }
                if (model.FromMail == null)
                {
                    ModelState.AddModelError("", LangEmployee._11551.Translate());
                }
                ViewBag.Items = currentModul != null
                    ? getMailTemplateList(currentModul.InternalModuleTypeId, currentModul.GeneralMailTemplateTypeId)
                    : new SelectList(new List<SelectListItem> { new SelectListItem { Value = "0", Text = "" } }, "Value", "Text");
                ViewBag.EmployeeId = Id;
                return View(model);
            }
            else
            {
                try
                {
                    MailMessage mailMessage = new MailMessage();
                    mailMessage.From = new MailAddress(model.FromMail);
                    mailMessage.To.Add(model.ToMail);
                    mailMessage.Subject = model.MailTemplateSubject;
                    mailMessage.Body = HttpUtility.HtmlDecode(model.MailTemplateContent);
                    if (currentModul != null)
                    {
                        if (currentModul.ModuleTypeId == ModuleTypeEnum.MAIN)
                        {
                            // pozisyon etki mail eklerini al
                            var theLatestItem = BaseDAO.GetByExpression<PositionHistoryEntity>(
                                p => p.EmployeeId == Id && p.EndDate == null
                              ).OrderByDescending(p => p.BeginDate).FirstOrDefault();
                            if (theLatestItem.Position == null)
                            {
                                AddWarningNotification(LangEmployee._11553.Translate());
                                return JavaScript("PositionTransactionCompleted();");
                            }
                            var documents = BaseDAO.GetByExpression<PositionDocumentEntity>(
                                e => e.Id == theLatestItem.Position.Inckey
                            );
                            // add those mail eklerine mail ekle
                            foreach (var document in documents)
                            {
                                var documentEntity = BaseDAO.Get<DocumentEntity>(document.DocumentId);
                                if (documentEntity != null && documentEntity.Content.Length > 0)
                                {
                                    Attachment attachment = new Attachment(new MemoryStream(documentEntity.Content), documentEntity.FileName.ToEnglish());
                                    ContentDisposition disposition = attachment.ContentDisposition;
                                    disposition.CreationDate = System.IO.File.GetCreationTime(documentEntity.FileName);
                                    disposition.ModificationDate = System.IO.File.GetLastWriteTime(documentEntity.FileName);
                                    disposition.ReadDate = System.IO.File.GetLastAccessTime(documentEntity.FileName);
                                    disposition.FileName = Path.GetFileName(documentEntity.FileName).ToEnglish();
                                    disposition.Size = documentEntity.ContentLength;
                                    disposition.DispositionType = DispositionTypeNames.Attachment;
                                    mailMessage.Attachments.Add(attachment);
                                }
                            }
                        }
                    }

                    SendEmailDAO.SendEMail(mailMessage);
                    AddSuccessNotification();
                    return JavaScript("PositionTransactionCompleted();");
                }
                catch
                {
                    AddWarningNotification("İşlem Gerçekleştirilemedi.");
                    return JavaScript("PositionTransactionCompleted();");
                }
            }
            #endregion

        }
    }
}
