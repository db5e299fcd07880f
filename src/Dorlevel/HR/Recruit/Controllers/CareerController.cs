/*
 * Serves career-portal actions for a logged-in candidate account: applying to a job advertisement,
 * listing applications in grids, rendering CV reports, and serving CV photos, contact details and
 * attached documents, plus soft-deleting CVs. An application starts with Apply (GET), which shows
 * the advertisement and flags an unfinished survey application. Apply (POST) then rejects repeat
 * applications, checks that the CV belongs to the account, and applies the photo rule through
 * lookHasPhoto. It saves the application in a transaction and then either mails a confirmation
 * through SendMailFirstApplication or sends the candidate on to the survey.
 * CompleteSurveyInProgress resumes a survey that was started earlier. Every account check reads
 * the AccountUserId property, and each report action fills a report input with the CV id and
 * output type and returns the rendered bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Recruit.Models;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using System.Collections;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils;
using Dorlevel.HR.Resource;
using System.Linq.Expressions;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Lib.Authorization;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.Entity.Mail;
using System.Net.Mail;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Reporting.Engine;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.HR.Entity.Reporting.Recruit;
using Dorlevel.Reporting.Engine.Entity;
using Dorlevel.HR.Reporting.Recruit;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class CareerController : NHrController
    {

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        /// <summary>
        /// Re-reads the current logon's user info on every access. A user without an AccountUserId
        /// yields -1, so the account filters below then compare stored AccountId values with -1.
        /// </summary>
        public static int AccountUserId
        {
            get
            {
                HRUserPEntity user = LogonDetail.Current.UserInfo as HRUserPEntity;

                if (!user.AccountUserId.HasValue)
                    return -1;
                else
                    return user.AccountUserId.Value;
            }
        }
        /// <summary>
        /// Shows a confirmation view for the CV. The grid name travels through ViewBag so that the
        /// POST can redirect back to the same grid.
        /// </summary>
        public ActionResult Delete(int id, string gridName)
        {
            ViewBag.GridName = gridName;
            return View(new CvEntity { CvId = id });
        }
        /// <summary>
        /// Soft delete: the row is kept and only DeletedCv is set to Yes. GetCvs and GetSelfCvs
        /// filter on DeletedCv == No, so the CV drops out of those lookups. The redirect goes to
        /// the action named by gridName on the Resume controller.
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int id, string gridName, FormCollection collection)
        {
            CvEntity entity = BaseDAO.Get<CvEntity>(id);
            entity.DeletedCv = YesNoEnum.Yes;
            BaseDAO.Update(entity);
            return RedirectToAction(gridName, "../Recruit/Resume");
        }
        public ActionResult Apply(int id)
        {
            // Clearing ModelState makes the freshly built model render without validation errors
            // bound from the incoming request values.
            ModelState.Clear();
            CvAdvertisementDetailsEntity advertisementDetailInfo = AdvertisementDAO.GetAdvertisementDetails(id);
            AdvertisementApplyModel model = new AdvertisementApplyModel();
            model.Initialize();
            model.advertisementDetEntity = advertisementDetailInfo;
            ViewBag.InProgress = false;

            //İş ilanına daha önceden yapılmış ve devam eden anketler var mı?
            int count = BaseDAO.Count<CvCandidateApplicationEntity>(m => m.AdvertisementCode == model.advertisementDetEntity.AdvertisementId && m.AccountId == AccountUserId && m.ApplicationStatus == ApplicationStatusEnum.ApplicationInProgress);

            // InProgress is true when this account already has an application for this
            // advertisement still in ApplicationInProgress status. The view can then offer to
            // continue through CompleteSurveyInProgress instead of starting over.
            if (count > 0)
                ViewBag.InProgress = true;

            return View(model);
        }

        [HttpPost]
        public ActionResult Apply(AdvertisementApplyModel model, FormCollection collection)
        {
            // Counts this account's applications for the advertisement in any status other than in
            // progress, for example Applied. One or more such rows means the account has already
            // applied, so the form is shown again with the finished message and nothing is saved.
            int alreadyApplied = BaseDAO.Count<CvCandidateApplicationEntity>(m => m.AdvertisementCode == model.advertisementDetEntity.AdvertisementId && m.AccountId == AccountUserId && m.ApplicationStatus != ApplicationStatusEnum.ApplicationInProgress);

            if (alreadyApplied > 0)
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.CurriculumVitaeSurveyFinishedMessage));
                ViewBag.InProgress = false;
                return View(model);
            }

            //İş ilanına daha önceden yapılmış ve devam eden anketler var mı?
            int count = BaseDAO.Count<CvCandidateApplicationEntity>(m => m.AdvertisementCode == model.advertisementDetEntity.AdvertisementId && m.AccountId == AccountUserId && m.ApplicationStatus == ApplicationStatusEnum.ApplicationInProgress);

            // Recomputed here so that a form re-rendered after a validation failure still shows
            // the continue option.
            if (count > 0)
                ViewBag.InProgress = true;

            // The CV id comes from the posted form. The CV is loaded so its owner can be checked:
            // a missing CV, or one owned by another account, ends in 404 before anything is
            // written.
            int cvId = model.candidateEntity.CvCode;
            CvEntity cv = BaseDAO.Get<CvEntity>(cvId);

            if (cv == null || cv.AccountId != AccountUserId)
                return HttpNotFound();

            // When the company's recruit settings demand a photo and this CV has none, the
            // application is refused with an error and nothing is saved.
            if (lookHasPhoto() && cv.Photo == null)
            {
                ModelState.Clear();
                ModelState.AddModelError("", NLanguageResource.Translate(LangRecruit.CurriculumVitaePhotoMustBeSelected));
                return View(model);
            }




            CvCandidateApplicationEntity candidate = new CvCandidateApplicationEntity();
            // The new instance is replaced at once by the posted candidateEntity. The saved row
            // therefore carries the posted fields plus the account, advertisement and status set
            // in the next lines.
            candidate = model.candidateEntity;
            candidate.AccountId = AccountUserId;
            candidate.AdvertisementCode = model.advertisementDetEntity.AdvertisementId;

            // Applied is the default status. Survey advertisements switch it to
            // ApplicationInProgress inside the transaction below, and that status is what Apply
            // and CompleteSurveyInProgress later look for.
            candidate.ApplicationStatus = ApplicationStatusEnum.Applied;

            // An advertisement without a survey posts SurveyTestId 0. Removing both survey entries
            // keeps their empty values from making ModelState invalid.
            if (model.advertisementDetEntity.SurveyTest.SurveyTestId == 0)
            {
                ModelState.Remove("advertisementDetEntity.SurveyTest.SurveyTestId");
                ModelState.Remove("advertisementDetEntity.SurveyTest.EvaluationId");
            }

            // AccountId is never posted; it is set on the server from AccountUserId, so its
            // validation entry is dropped.
            ModelState.Remove("candidateEntity.AccountId");

            if (ModelState.IsValid)
            {
                int assignId = 0;

                // The survey assignment and the application save share one transaction. Both are
                // committed before any mail is attempted, so a mail failure cannot undo the
                // application.
                using (NTransaction tran = NTransaction.BeginTransaction())
                {
                    using (NPersister persister = new NPersister())
                    {
                        if (model.advertisementDetEntity.IsSurveyAdvertisement == YesNoEnum.Yes)
                        {
                            candidate.ApplicationStatus = ApplicationStatusEnum.ApplicationInProgress;

                            // Assigns the survey to the account and keeps the new assignment id.
                            // The EvaluateSurvey redirect at the end of this action needs that id.
                            assignId = SurveyTestDAO.SaveAdvertisementAssignment(AccountUserId, model.advertisementDetEntity.SurveyTest.SurveyTestId, model.advertisementDetEntity.SurveyTest.EvaluationId);
                        }


                        // The account supplies the name, surname and email that the confirmation
                        // mail fills in.
                        AccountEntity appUser = BaseDAO.Get<AccountEntity>(AccountUserId);

                        if (model.advertisementDetEntity.IsSurveyAdvertisement == YesNoEnum.Yes)
                        {
                            candidate.MailApplication = MailSendStatusEnum.NotSubmitted;

                        }
                        else
                            candidate.MailApplication = MailSendStatusEnum.Submitted;

                        candidate.MailApplication = MailSendStatusEnum.Submitted;

                        // The persister is committed first and the outer transaction second, both
                        // still inside the using blocks that dispose them afterwards.
                        persister.Save(candidate);

                        persister.Commit();
                        tran.Commit();

                        // Only advertisements without a survey get the confirmation mail here. The
                        // application event is logged before the mail is tried, and the second log
                        // entry is written only when sending returns without an exception.
                        if (!(model.advertisementDetEntity.IsSurveyAdvertisement == YesNoEnum.Yes))
                        {
                            RecruitDAO.createEventLog(LogTypeEnum.MailOfApplicationWasSent, ObjectTypeEnum.Candidate, candidate.CvCode, model.advertisementDetEntity.AdvertisementCode + " nolu ilana başvuru yapıldı.");

                            try
                            {
                                SendMailFirstApplication(MailTemplateTypeEnum.Application, appUser, model.advertisementDetEntity.AdvertisementCode);
                                RecruitDAO.createEventLog(LogTypeEnum.ApplicationRepliedMailWasSent, ObjectTypeEnum.Candidate, candidate.CvCode, model.advertisementDetEntity.AdvertisementCode + " ilan için Otomatik Cevap Maili gönderildi");
                            }
                            catch (Exception)
                            {
                                // Any exception from sending, including a missing template,
                                // arrives here after the data is already committed, so the
                                // application stays saved. The candidate gets a warning and lands
                                // on ApplySuccess without the success notification.
                                this.AddWarningNotification(NLanguageResource.Translate(LangRecruit.AutomaticEmailAccountCouldNotBeSent));
                                return this.Redirect(Url.Action("ApplySuccess", "../Recruit/Career"));
                            }
                            
                        }

                       


                    }
                }

                this.AddSuccessNotification();

                // Survey advertisements go straight to the survey screen. The redirect carries the
                // assignment id created above and the application's ApplicationTraId, with
                // skipValidate and FromCorporateSite as route values.
                if (model.advertisementDetEntity.IsSurveyAdvertisement == YesNoEnum.Yes)
                    return this.Redirect(Url.Action("EvaluateSurvey", "../SurveyTest/Survey", new { id = model.advertisementDetEntity.SurveyTest.SurveyTestId, assignmentId = assignId, FromCorporateSite = false, skipValidate = true, applTraId = model.candidateEntity.ApplicationTraId }));

                return this.Redirect(this.Url.Action("ApplySuccess", "../Recruit/Career"));
            }

            // Reached only when ModelState is invalid; the form is shown again with its errors.
            return View(model);
        }

        [HttpPost]
        public ActionResult CompleteSurveyInProgress(AdvertisementApplyModel model, FormCollection collection)
        {
            // Finds this account's in-progress application for the advertisement. First() throws
            // InvalidOperationException when no such row exists.
            model.candidateEntity = BaseDAO.GetByExpression<CvCandidateApplicationEntity>(i => i.AccountId == AccountUserId && i.Advertisement.AdvertisementId == model.advertisementDetEntity.AdvertisementId && i.ApplicationStatus == ApplicationStatusEnum.ApplicationInProgress).First();
            int assignId = 0;

            // Looks up the assignment created when the survey was first started instead of
            // creating a new one, so EvaluateSurvey continues the same assignment.
            assignId = SurveyTestDAO.GetAssignmentId(model.advertisementDetEntity.SurveyTest.SurveyTestId, AccountUserId, model.advertisementDetEntity.SurveyTest.EvaluationId);

            return this.Redirect(Url.Action("EvaluateSurvey", "../SurveyTest/Survey", new { id = model.advertisementDetEntity.SurveyTest.SurveyTestId, assignmentId = assignId, FromCorporateSite = false, skipValidate = true, applTraId = model.candidateEntity.ApplicationTraId }));
        }


        private bool lookHasPhoto()
        {
            // The company comes from the logon when the user is authenticated and from the
            // configured default entity otherwise. The initial assignment is simply overwritten by
            // one branch or the other.
            int entityId = Dorlevel.HR.Web.Configuration.HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                entityId = LogonDetail.Current.CompanyId;
            else
                entityId = Dorlevel.HR.Web.Configuration.HRWebConfiguration.DefaultEntityId;

            IList<RecruitSettingsEntity> settingsList = BaseDAO.GetByExpression<RecruitSettingsEntity>(i => i.EntityId == entityId);

            // With no settings row for the entity, photos are not required and the method returns
            // false.
            if (settingsList.Count == 0)
                return false;

            // If several settings rows match, only the first one decides. The method returns true
            // only when BlockApplicationNoPhoto is Yes.
            RecruitSettingsEntity settings = BaseDAO.GetByExpression<RecruitSettingsEntity>(i => i.EntityId == entityId).ElementAt(0);

            if (settings.BlockApplicationNoPhoto == YesNoEnum.Yes)
                return true;




            return false;
        }

        public ActionResult ApplySuccess()
        {
            return View();
        }

        public ActionResult ListApplications()
        {
            return View();
        }

        /// <summary>
        /// Seçilen kişiye ait CV yi basılabilir formatı sağlar.
        /// </summary>
        /// <param name="cvId">CV id</param>
        /// <returns></returns>
        public ActionResult ShowCvReport(int cvId)
        {
            CvEntity cvReportEntity = new CvEntity();
            cvReportEntity.CvId = cvId;

            return View(cvReportEntity);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetApplicationTransactions(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptor = null;

            // When the grid sends no sort order, rows are ordered by InsertDate descending, so the
            // newest applications come first. Filters, page and page size are passed through
            // unchanged to CommonDAO.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptor = command.SortDescriptors;
            }
            else
            {
                sortDescriptor = new List<SortDescriptor> { new SortDescriptor { Member = "InsertDate", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            }

            Dorlevel.Framework.Core.DataAccess.Result.PageOf<CvCandidateApplicationEntity> transactions = CommonDAO.GetEntitiesByFilterAlias<CvCandidateApplicationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);
           

            // The name ApplicationTransactions ties the data to the grid defined in the
            // ListApplications view.
            return GridViewModel(new NGridData<CvCandidateApplicationEntity>("ApplicationTransactions", transactions));
        }

        /// <summary>
        /// Raporlama için CV raporunu basar
        /// </summary>
        /// <param name="cvId">CV id</param>
        /// <param name="contentType">Report Cıktı tipi(Html/Pdf)</param>
        /// <returns></returns>
        public ActionResult PrintReport(int cvId, ReportContentTypeEnum contentType)
        {
            try
            {
                //Raporlama için gerekli inputlar.
                CvRID report = new CvRID();
                // Html40 output is returned as application/html, and every other content type is
                // returned as application/pdf. No content-disposition header is added, so the
                // browser handles the bytes inline.
                report.File.OutputContentType = contentType;
                report.CvId = cvId;
                // FitToPage is set only for the full CV report, not for the sub-report actions
                // below.
                report.Report.FitToPage = true;

                byte[] renderedBytes = ReportEngine.PrintReport<CvReport>(report);

                if (contentType == ReportContentTypeEnum.Html40)
                {
                    //Gelen raporu browserda gösterir.
                    return File(renderedBytes, "application/html");
                }
                else
                {
                    //Gelen raporu browserda gösterir.
                    return File(renderedBytes, "application/pdf");
                }

            }
            catch
            {

                // Any failure while building or rendering the report shows the generic
                // Errors/Exception view. The original exception is discarded.
                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }

        /// <summary>
        /// CV eğitim değerlendirme raporunun basılmasını sağlar
        /// </summary>
        /// <param name="cvId">CV id</param>
        /// <param name="contentType">basılacak rapor tipi</param>
        /// <returns>Raporu ilgili formatta basar/html-pdf)</returns>
        public ActionResult PrintReportCvEgitim(int cvId, ReportContentTypeEnum contentType)
        {
            try
            {
                //Raporlama için gerekli inputlar.
                CvEgitimRID report = new CvEgitimRID();
                report.File.OutputContentType = contentType;
                report.CvId = cvId;


                // Unlike PrintReport, this action derives both the download header and the MIME
                // type from RenderingOptions for the chosen output type.
                byte[] renderedBytes = ReportEngine.PrintReport<cvegitimrap>(report);

                //Gelen raporu browserda gösterir.
                Response.AddHeader("content-disposition", RenderingOptions.GetReportName("CV", report.File.OutputContentType));
                return new FileContentResult(renderedBytes, RenderingOptions.GetContentType(report.File.OutputContentType));

            }
            catch
            {

                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }



        /// <summary>
        /// Genel yetenek ve eğitim durumu raporunun basılmasını sağlar
        /// </summary>
        /// <param name="cvId">CV id</param>
        /// <param name="contentType">basılacak rapor tipi</param>
        /// <returns>Raporu ilgili formatta basar/html-pdf)</returns>
        public ActionResult PrintReportCvEducation(int cvId, ReportContentTypeEnum contentType)
        {
            try
            {
                //Raporlama için gerekli inputlar.
                CvRID report = new CvRID();
                report.File.OutputContentType = contentType;
                report.CvId = cvId;


                // Same pattern as the certificate, reference and experience actions below; they
                // differ only in the sub-report class rendered from the CvRID input.
                byte[] renderedBytes = ReportEngine.PrintReport<CvEducationSubReport>(report);

                //Gelen raporu browserda gösterir.
                Response.AddHeader("content-disposition", RenderingOptions.GetReportName("CV", report.File.OutputContentType));
                return new FileContentResult(renderedBytes, RenderingOptions.GetContentType(report.File.OutputContentType));

            }
            catch (Exception)
            {

                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }

        /// <summary>
        /// Hesaba ait aktif CVnin fotoğrafını getirir ve image control'ü içinde gösterilmesini sağlar.
        /// </summary>
        /// <param name="id">Hesap id</param>
        /// <returns>Varsa fotoğrafı</returns>
        public ActionResult ShowPhoto(int id)
        {
            // Takes the account's active CV. When there is none, DefaultIfEmpty supplies a new
            // CvEntity so that First() does not throw. The bytes are always labelled image/jpeg,
            // whatever their stored format.
            CvEntity cv = BaseDAO.GetByExpression<CvEntity>(t => t.AccountId == id && t.Active == YesNoEnum.Yes).DefaultIfEmpty(new CvEntity()).First();

            return File(cv.Photo, "image/jpeg");
        }

        /// <summary>
        /// Hesaba ait aktif CVnin iletişim bilgilerini getirir.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns></returns>
        [HttpPost]
        public JsonResult GetSummaryInfo(int employeeId)
        {
            // When the account has no active CV, sum is a new CvEntity, and its default CvId is
            // used for both lookups below.
            var sum = BaseDAO.GetByExpression<CvEntity>(t => t.AccountId == employeeId && t.Active == YesNoEnum.Yes).DefaultIfEmpty(new CvEntity()).First();

            var radio = BaseDAO.GetByExpression<CvCommunicationEntity>(t => t.CvId == sum.CvId).DefaultIfEmpty(new CvCommunicationEntity()).First();
            // The CV is fetched again by id and attached to the communication record, so the JSON
            // carries both the contact fields and the CV.
            radio.CvEntity = BaseDAO.GetByExpression<CvEntity>(t => t.CvId == sum.CvId).DefaultIfEmpty(new CvEntity()).First();

            return Json(radio, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Filtrelenmiş Cvleri getirir.
        /// </summary>
        public ActionResult GetCvs(string text)
        {
            Expression<Func<CvSummEntity, bool>> filter = null;

            filter = c => c.DeletedCv == YesNoEnum.No;

            // Keyword search over Code and Name. It returns the first page of at most 10 CVs and
            // leaves out soft-deleted ones.
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<CvSummEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, filter, 1));
        }

        /// <summary>
        /// Filtrelenmiş Cvleri getirir.
        /// </summary>
        public ActionResult GetSelfCvs(string text)
        {
            // accId starts as the default entity id and is replaced by the logged-in account's Id.
            // An anonymous caller's filter therefore compares AccountId with the default entity
            // id.
            int accId = Dorlevel.HR.Web.Configuration.HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                AccountEntity acc = BaseDAO.Get<AccountEntity>((LogonDetail.Current.UserInfo as HRUserPEntity).AccountUserId);
                accId = acc.Id;
            }
            Expression<Func<CvSummEntity, bool>> filter = null;

            // Limits results to this account's own CVs that are not soft-deleted.
            filter = c => c.DeletedCv == YesNoEnum.No && c.AccountId == accId;

            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<CvSummEntity>(text, new string[] { "Code", "Name" }, null, 1, 10, filter, 1));
        }

        /// <summary>
        /// Seçilen ilanın başvuru ekranına yönlendirir.
        /// </summary>
        public ActionResult ReDirectApply(int id)
        {
            ViewBag.AdvertisementId = id;

            // ViewBag is used here only to build the redirect URL for Apply with the same
            // advertisement id.
            return Redirect(Url.Action("Apply", "../Recruit/Career", new { id = ViewBag.AdvertisementId }));
        }

        /// <summary>
        /// Cv Sertifika
        /// </summary>
        /// <param name="cvId">cv id</param>
        /// <param name="contentType">basılacak rapor tipi</param>
        /// <returns>Raporu ilgili formatta basar/html-pdf)</returns>
        public ActionResult PrintReportCvCertificate(int cvId, ReportContentTypeEnum contentType)
        {
            try
            {
                //Raporlama için gerekli inputlar.
                CvRID report = new CvRID();
                report.File.OutputContentType = contentType;
                report.CvId = cvId;

                byte[] renderedBytes = ReportEngine.PrintReport<CvCertificateSubReport>(report);

                //Gelen raporu browserda gösterir.
                Response.AddHeader("content-disposition", RenderingOptions.GetReportName("CV", report.File.OutputContentType));
                return new FileContentResult(renderedBytes, RenderingOptions.GetContentType(report.File.OutputContentType));
            }
            catch (Exception)
            {

                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }

        /// <summary>
        /// Cv Referans
        /// </summary>
        /// <param name="cvId">cv id</param>
        /// <param name="contentType">basılacak rapor tipi</param>
        /// <returns>Raporu ilgili formatta basar/html-pdf)</returns>
        public ActionResult PrintReportCvReference(int cvId, ReportContentTypeEnum contentType)
        {
            try
            {
                //Raporlama için gerekli inputlar.
                CvRID report = new CvRID();
                report.File.OutputContentType = contentType;
                report.CvId = cvId;

                byte[] renderedBytes = ReportEngine.PrintReport<CvReferenceSubReport>(report);

                //Gelen raporu browserda gösterir.
                Response.AddHeader("content-disposition", RenderingOptions.GetReportName("CV", report.File.OutputContentType));
                return new FileContentResult(renderedBytes, RenderingOptions.GetContentType(report.File.OutputContentType));
            }
            catch (Exception)
            {

                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }

        /// <summary>
        /// Cv Experience
        /// </summary>
        /// <param name="cvId">cv id</param>
        /// <param name="contentType">basılacak rapor tipi</param>
        /// <returns>Raporu ilgili formatta basar/html-pdf)</returns>
        public ActionResult PrintReportCvExperience(int cvId, ReportContentTypeEnum contentType)
        {
            try
            {
                //Raporlama için gerekli inputlar.
                CvRID report = new CvRID();
                report.File.OutputContentType = contentType;
                report.CvId = cvId;

                byte[] renderedBytes = ReportEngine.PrintReport<CvExperienceSubReport>(report);

                //Gelen raporu browserda gösterir.
                Response.AddHeader("content-disposition", RenderingOptions.GetReportName("CV", report.File.OutputContentType));
                return new FileContentResult(renderedBytes, RenderingOptions.GetContentType(report.File.OutputContentType));
            }
            catch (Exception)
            {

                return View("Errors/Exception", new Exception("Raporlama sırasında beklenmeyen bir hata oluştu"));
            }
        }

        /// <summary>
        /// Fetches the Recruit application template and throws when none is defined; Apply catches
        /// that throw and shows a warning. When the user or the user's email is not assigned, the
        /// method returns without sending anything.
        /// </summary>
        private static void SendMailFirstApplication(MailTemplateTypeEnum templateType, AccountEntity user, string advertisementCode)
        {
            MailTemplateEntity templateInf = SendEmailDAO.GetMailTemplateContent(templateType, ModuleTypeEnum.Recruit);

            #region Template kontrol

            if (templateInf == null)
                throw new Exception("Lütfen Başvurular için eposta içeriği tanımlayınız.");
            #endregion

            string body = templateInf.MailTemplateContent;

            if (user.Assigned() && user.Email.Assigned())
            {
                if (body.Assigned())
                {
                    // ##Ad## is replaced by the name plus a trailing space, so a template
                    // containing ##Ad####Soyad## renders as the name, a space, then the surname.
                    body = body.Replace("##Ad##", user.Name + " ");
                    body = body.Replace("##Soyad##", user.Surname);
                    body = body.Replace("##IlanKodu##", advertisementCode);
                    body = body.Replace("##Email##", user.Email);
                }
                else
                    body = "";

                // The sender comes from the recruit settings. A malformed sender or recipient
                // makes the MailAddress constructor throw, and Apply reports that as a failed
                // mail.
                string sender = SettingsHelper.Instance.RecruitSenderEmail;



                SendEmailDAO.SendEMail(new MailMessage
                {
                    From = new MailAddress(sender),
                    To = { new MailAddress(user.Email) },
                    Subject = templateInf.MailTemplateSubject,
                    Body = body
                });
            }
        }

        public ActionResult ListSmallApplications()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSmallApplicationTransactions(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptor = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptor = command.SortDescriptors;
            }
            else
            {
                // Same default ordering as _GetApplicationTransactions. Only the grid name
                // SmallApplicationTransactions differs, which binds the data to the
                // ListSmallApplications grid.
                sortDescriptor = new List<SortDescriptor> { new SortDescriptor { Member = "InsertDate", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            }

            Dorlevel.Framework.Core.DataAccess.Result.PageOf<CvCandidateApplicationEntity> transactions = CommonDAO.GetEntitiesByFilterAlias<CvCandidateApplicationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);


            return GridViewModel(new NGridData<CvCandidateApplicationEntity>("SmallApplicationTransactions", transactions));
        }

        /// <summary>
        /// CV'nin eklenen belgesi indirilir.
        /// </summary>
        /// <param name="id">dosya id'si</param>
        /// <returns>Belgeyi download eder</returns>
        public ActionResult DownloadDocument(int id, string gridName)
        {

            // The id is matched against the CV document link row, not against the document itself.
            // The DocumentEntity is then loaded through that link's DocumentId.
            IList<CvDocumentEntity> documents = BaseDAO.GetByExpression<CvDocumentEntity>(p => p.Id == id);


            if (documents.Count > 0)
            {
                DocumentEntity doc = BaseDAO.Get<DocumentEntity>(documents.First().DocumentId);

                // Served as application/octet-stream with the stored file name, so the browser
                // downloads the file instead of displaying it.
                return File(doc.Content, "application/octet-stream", doc.FileName);
            }
            else
            {
                // When no link row matches, the user gets a warning and goes back to the Resume
                // grid named by gridName.
                this.AddWarningNotification(NLanguageResource.Translate(LangRecruit.DocumentNotFound));
                return this.Redirect(Url.Action(gridName, "../Recruit/Resume"));
            }
        }
    }
}
