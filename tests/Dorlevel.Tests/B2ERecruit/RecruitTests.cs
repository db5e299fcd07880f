using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Recruit.Controllers;
using Telerik.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.B2ERecruit
{
    // Recruiting (082) as its screens run: the candidate's CV certificates and his application's survey, HR's advertisements and
    // CV list (on the test PostgreSQL of build/test.sh, the requests in the site's domain of these tests).
    [Collection("PostgreSQL")]
    public class RecruitTests
    {
        private static bool HasDatabase => !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG"));

        [Fact]
        public void A_candidate_adds_a_certificate_to_his_cv_once_and_the_same_certificate_again_is_refused()
        {
            if (!HasDatabase) return;
            Assert.Equal("1 certificate; again: View", ScreenRequest.Run((RecruitRequest site) => site.Certificates()));
        }

        [Fact]
        public void Adding_a_high_school_and_editing_the_master_of_a_cv_keep_its_other_schools()
        {
            if (!HasDatabase) return;
            Assert.Equal("Boğaziçi; Kadıköy Lisesi, Moda İlkokulu; Yüksek lisans", ScreenRequest.Run((RecruitRequest site) => site.Studies()));
        }

        [Fact]
        public void An_advertisement_saved_on_the_first_tab_opens_on_its_publication_tab()
        {
            if (!HasDatabase) return;
            Assert.Equal("Edit 1: YAZ-T", ScreenRequest.Run((RecruitRequest site) => site.Advertisement()));
        }

        [Fact]
        public void The_cv_list_leaves_the_deleted_cvs_out()
        {
            if (!HasDatabase) return;
            Assert.Equal("kept", ScreenRequest.Run((RecruitRequest site) => site.CvList()));
        }

        [Fact]
        public void An_advertisement_is_deleted_with_all_its_publications()
        {
            if (!HasDatabase) return;
            Assert.Equal("0 publications, 0 advertisements", ScreenRequest.Run((RecruitRequest site) => site.DeleteAdvertisement()));
        }

        [Fact]
        public void A_cv_language_edited_with_its_language_cleared_is_refused_and_the_stored_language_stays()
        {
            if (!HasDatabase) return;
            Assert.Equal("View: 1", ScreenRequest.Run((RecruitRequest site) => site.ClearLanguage()));
        }

        [Fact]
        public void A_candidate_completes_the_survey_of_his_own_application_and_not_of_another_candidates()
        {
            if (!HasDatabase) return;
            Assert.Equal("own: 1 MEÇAKabul; other's: { result = False, msg = Error } 2 Uncompleted", ScreenRequest.Run((RecruitRequest site) => site.SurveyOfApplication()));
        }

        [Fact]
        public void The_csv_of_an_advertisements_applicants_has_each_value_under_its_header()
        {
            if (!HasDatabase) return;
            Assert.Equal("Adı Soyadı: Deniz Aday; E-Posta: aday@example.com", ScreenRequest.Run((RecruitRequest site) => site.ApplicantsCsv()));
        }
    }

    public class RecruitRequest : ScreenRequest
    {
        private static CvEntity NewCv(int accountId, string name, YesNoEnum deleted)
        {
            var cv = new CvEntity { AccountId = accountId, CvShortDesc = name, LanguageCode = 'T', DeletedCv = deleted, InsertDate = DateTime.Now };
            using (var persister = new NPersister())
            {
                persister.Save(cv);
                persister.Commit();
            }
            return cv;
        }

        public string Certificates()
        {
            int accountId = (int)(DateTime.Now.Ticks % 10000000) + 700000;
            SignOn(0, accountId);
            var certificate = new CertificateEntity { Type = 'S', Name = "İş güvenliği" };
            using (var persister = new NPersister())
            {
                persister.Save(certificate);
                persister.Commit();
            }
            int cvId = NewCv(accountId, "Aday CV", YesNoEnum.No).CvId;

            Controller<ResumeCertificateController>("Recruit", "ResumeCertificate", "CertificateAdd")
                .CertificateAdd(new CvCertificateEntity { CvId = cvId, Certificate = new CertificateEntity { Code = certificate.Code }, BeginDate = DateTime.Today.AddYears(-1) });
            var again = Controller<ResumeCertificateController>("Recruit", "ResumeCertificate", "CertificateAdd")
                .CertificateAdd(new CvCertificateEntity { CvId = cvId, Certificate = new CertificateEntity { Code = certificate.Code }, BeginDate = DateTime.Today });

            int saved = BaseDAO.GetByExpression<CvCertificateEntity>(c => c.CvId == cvId && c.CertificateCode == certificate.Code).Count;
            return saved + " certificate; again: " + (again is ViewResult ? "View" : again.GetType().Name);
        }

        // the CV's study record holds a university; the high school form (with the primary school) and the master form post their own fields only
        public string Studies()
        {
            int accountId = (int)(DateTime.Now.Ticks % 10000000) + 900000;
            SignOn(0, accountId);
            int cvId = NewCv(accountId, "Aday CV", YesNoEnum.No).CvId;
            BaseDAO.Save(new CvStudyEntity { CvId = cvId, FirstUniversityOther = "Boğaziçi" });

            Controller<ResumeStudyController>("Recruit", "ResumeStudy", "HighSchoolAdd")
                .HighSchoolAdd(new CvStudyEntity { CvId = cvId, HighSchoolName = "Kadıköy Lisesi", PrimarySchoolName = "Moda İlkokulu" });
            Controller<ResumeStudyController>("Recruit", "ResumeStudy", "MasterEdit")
                .MasterEdit(new CvStudyEntity { CvId = cvId, MasterDescription = "Yüksek lisans" });

            var study = BaseDAO.Get<CvStudyEntity>(cvId);
            return study.FirstUniversityOther + "; " + study.HighSchoolName + ", " + study.PrimarySchoolName + "; " + study.MasterDescription;
        }

        public string Advertisement()
        {
            SignOn(0);
            string code = "YAZ-T";
            var model = new AnnouncementReleaseMap();
            model.Initialize();
            model.cvAdvertisementEntity.AdvertisementShortCode = code;
            model.cvAdvertisementEntity.JobDescription = "Yazılım geliştirici";
            var result = (RedirectToRouteResult)Controller<AnnouncementController>("Recruit", "Announcement", "Add").Add(model, 0);

            var saved = BaseDAO.Get<CvAdvertisementEntity>((int)result.RouteValues["id"]);
            return result.RouteValues["action"] + " " + result.RouteValues["selectedTabIndex"] + ": " + saved.AdvertisementShortCode;
        }

        public string CvList()
        {
            int accountId = (int)(DateTime.Now.Ticks % 10000000) + 800000;
            SignOn(0);
            NewCv(accountId, "kept", YesNoEnum.No);
            NewCv(accountId, "deleted", YesNoEnum.Yes);

            var command = new GridCommand { Page = 1, PageSize = 20 };
            command.FilterDescriptors.Add(new FilterDescriptor("AccountId", FilterOperator.IsEqualTo, accountId));
            var grid = (GridModel)((ViewResult)Controller<ResumeController>("Recruit", "Resume", "_GetMainResumes")._GetMainResumes(null, command)).Model;
            return string.Join(",", grid.Data.Cast<CvEntity>().Select(c => c.CvShortDesc));
        }

        public string DeleteAdvertisement()
        {
            SignOn(0);
            var advertisement = new CvAdvertisementEntity { AdvertisementShortCode = "SIL-T", JobDescription = "Silinecek ilan" };
            using (var persister = new NPersister())
            {
                persister.Save(advertisement);
                persister.Save(new CvAnnouncementReleaseEntity { publicationId = advertisement.AdvertisementId, publicationOrg = PublishedTypeEnum.Newspaper, publicationPlace = "gazete", publicationBeginDate = DateTime.Today });
                persister.Save(new CvAnnouncementReleaseEntity { publicationId = advertisement.AdvertisementId, publicationOrg = PublishedTypeEnum.Intranet, publicationPlace = "intranet", publicationBeginDate = DateTime.Today });
                persister.Commit();
            }
            int id = advertisement.AdvertisementId;

            Controller<AnnouncementController>("Recruit", "Announcement", "Delete").Delete(id, new FormCollection());

            return BaseDAO.Count<CvAnnouncementReleaseEntity>(r => r.publicationId == id) + " publications, "
                + BaseDAO.Count<CvAdvertisementEntity>(a => a.AdvertisementId == id) + " advertisements";
        }

        public string ClearLanguage()
        {
            SignOn(0);
            var cv = NewCv((int)(DateTime.Now.Ticks % 10000000) + 900000, "Dilli CV", YesNoEnum.No);
            cv.Language1Code = 1;
            cv.Language2Code = 2;
            cv.Language3Code = 3;
            BaseDAO.Update(cv);

            var result = Controller<ResumeLanguageController>("Recruit", "ResumeLanguage", "Edit").Edit(new CvEntity { CvId = cv.CvId, Language1Code = null }, 1);
            return result.GetType().Name.Replace("Result", "") + ": " + BaseDAO.Get<CvEntity>(cv.CvId).Language1Code;
        }

        // the advertisement's survey (one question) assigned to the candidate and to another, each with his application waiting for it;
        // the candidate completes it with his own ids, then with the other's
        public string SurveyOfApplication()
        {
            int accountId = (int)(DateTime.Now.Ticks % 10000000) + 600000, other = accountId + 1;
            SignOn(0, accountId);
            var survey = new SurveyTestEntity { Name = "Aday anketi", StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(7) };
            BaseDAO.Save(survey);
            var question = new SurveyTestQuestionEntity { SurveyTestId = survey.SurveyTestId, QuestionTypeId = 2, QuestionOrder = 1, IsMandatory = false, HtmlDesc = "Memnun musunuz?" };
            BaseDAO.Save(question);
            var choice = new SurveyTestChoiceEntity { QuestionId = question.QuestionId, ChoiceOrder = 1, HtmlDesc = "Evet", Score = 5, Weight = 1 };
            BaseDAO.Save(choice);
            Func<int, int[]> apply = account =>
            {
                var assignment = new SurveyTestAssignmentEntity { SurveyTestId = survey.SurveyTestId, RelatedPersonId = account, AssignmentDate = DateTime.Now, StatusId = 2 };
                var application = new CvCandidateApplicationEntity { AccountId = account, ApplicationStatus = ApplicationStatusEnum.Uncompleted };
                BaseDAO.Save(assignment);
                BaseDAO.Save(application);
                return new[] { assignment.AssignmentId, application.ApplicationTraId };
            };
            int[] own = apply(accountId), others = apply(other);
            Func<int[], JsonResult> complete = ids => new AdvertisementApplicationController(null, new Dorlevel.HR.Business.Recruit.SurveyTestBusiness(new Dorlevel.HR.DataAccess.Recruit.SurveyTestRepository(), new Dorlevel.HR.DataAccess.Recruit.AdvertisementRepository()))
                .SaveSurveyTest(survey.SurveyTestId, ids[0], ids[1], question.QuestionId.ToString(), choice.ChoiceId.ToString(), "false", true);
            complete(own);
            var refused = complete(others);
            Func<int[], string> state = ids => BaseDAO.Get<SurveyTestAssignmentEntity>(ids[0]).StatusId + " " + BaseDAO.Get<CvCandidateApplicationEntity>(ids[1]).ApplicationStatus;
            return "own: " + state(own) + "; other's: " + refused.Data + " " + state(others);
        }

        // the CSV export of the applicants of an advertisement with one applicant: his name and e-mail under their headers
        public string ApplicantsCsv()
        {
            SignOn(0);
            int advertisementId = (int)(DateTime.Now.Ticks % 10000000) + 500000;
            var candidate = new CvCandidateEntity { CandidateName = "Deniz", CandidateSurname = "Aday", Email = "aday@example.com" };
            BaseDAO.Save(candidate);
            var cv = new CvEntity { CandidateCode = candidate.CandidateId, CvName = "Deniz", CvSurname = "Aday", LanguageCode = 'T', DeletedCv = YesNoEnum.No, InsertDate = DateTime.Now };
            BaseDAO.Save(cv);
            BaseDAO.Save(new CvCandidateApplicationEntity { CvCode = cv.CvId, AdvertisementCode = advertisementId, CandidateCode = candidate.CandidateId });

            var csv = (FileStreamResult)Controller<AnnouncementController>("Recruit", "Announcement", "ExportCsv").ExportCsv(advertisementId.ToString());
            string[] lines = new System.IO.StreamReader(csv.FileStream).ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            string[] headers = lines[0].Split(','), values = lines[1].Split(',');
            return string.Join("; ", new[] { "Adı Soyadı", "E-Posta" }.Select(h => h + ": " + values[Array.IndexOf(headers, h)]));
        }
    }
}
