using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Education.Controllers;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.EduSurvey
{
    // The training master data of 039 Education as the site runs its screens: an educator saved with his cost is
    // listed by the educators' grid and gives his cost to the plans (GetCost); an exam whose highest score is 0 is
    // refused with the exam screen's message; a competence step beyond its quality criterion's evaluation unit is refused.
    [Collection("PostgreSQL")]
    public class TrainingMasterDataTests
    {
        private static bool HasDatabase
        {
            get { return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")); }
        }

        [Fact]
        public void An_educator_saved_with_his_cost_is_listed_and_gives_his_cost()
        {
            if (!HasDatabase)
                return;

            EduSurveyDomain.Run((TrainingMasterDataRequests site) =>
            {
                Assert.Equal("listed: Selim Aksoy; cost 1250 PerDay", site.SaveAndListEducator());
            });
        }

        [Fact]
        public void An_exam_whose_highest_score_is_zero_and_a_competence_step_beyond_its_criterions_unit_are_refused()
        {
            if (!HasDatabase)
                return;

            EduSurveyDomain.Run((TrainingMasterDataRequests site) =>
            {
                Assert.Equal("exam refused, competence refused", site.RefuseZeroScoreExamAndCompetenceBeyondUnit());
            });
        }
    }

    public class TrainingMasterDataRequests : EduSurveySite
    {
        public string SaveAndListEducator()
        {
            string code = "E" + DateTime.Now.Ticks % 100000000;
            var saved = Request(new EducatorController(), "Education", "Educator", "Add",
                "Code=" + code + "&InternalExternal=External&Employee.Code=0&Name=" + HttpUtility.UrlEncode("Selim Aksoy") + "&Firm.Code=&Cost=1250&CostDuration=PerDay&CurrencyEnum=TL&AsGeneral=No", true);
            if (!(saved is RedirectResult))
                throw new InvalidOperationException("the educator was not saved");

            var grid = (GridModel)((ViewResult)Request(new EducatorController(), "Education", "Educator", "_GetEducatorList",
                "page=1&size=50&filter=" + HttpUtility.UrlEncode("Code~eq~'" + code + "'"))).Model;
            var listed = grid.Data.Cast<EducatorEntity>().Single();

            var cost = (EducatorEntity)((JsonResult)Request(new EducatorController(), "Education", "Educator", "GetCost", "educatorCode=" + code)).Data;
            return "listed: " + listed.Name + "; cost " + cost.Cost + " " + cost.CostDuration;
        }

        public string RefuseZeroScoreExamAndCompetenceBeyondUnit()
        {
            var exams = new ExamController();
            string examCode = "S" + DateTime.Now.Ticks % 100000000;
            Request(exams, "Education", "Exam", "Add", "Code=" + examCode + "&Name=" + HttpUtility.UrlEncode("İSG sınavı") + "&Category.Code=&ExamMaxScore=0&AsGeneral=No", true);
            bool examRefused = BaseDAO.Get<ExamDefinitionEntity>(examCode) == null
                && exams.ModelState["ExamMaxScore"].Errors.Any(e => e.ErrorMessage == string.Format(NLanguageResource.Translate(LangEducation.ErrorMessageForExamMaxScore), 0));

            var quality = new QualityEntity { Name = "İletişim " + DateTime.Now.Ticks, EvaluationUnit = 5, EntityId = -1 };
            BaseDAO.Save(quality);
            var competences = new CompetenceController();
            Request(competences, "Education", "Competence", "Add", "QualityCode=" + quality.Code + "&Name=Usta&BeginValue=1&EndValue=9", true);
            bool competenceRefused = BaseDAO.GetByExpression<CompetenceEntity>(c => c.QualityCode == quality.Code, 0).Count == 0
                && competences.ModelState[""].Errors.Count == 1;

            return (examRefused ? "exam refused" : "exam saved") + ", " + (competenceRefused ? "competence refused" : "competence saved");
        }
    }
}
