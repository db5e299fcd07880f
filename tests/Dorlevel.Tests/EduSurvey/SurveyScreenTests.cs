using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.SurveyTest.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.EduSurvey
{
    // The survey screens of 026 SurveyTest as the site runs them: a survey is designed (AddEditSurvey, AddQuestion),
    // assigned to an employee (AssignSurvey), filled in (SaveEvalResponses) and its results exported
    // (GenerateSurveyResultsAsXls); a survey without a name is refused with the validator's message; a survey that has
    // been assigned is not deleted; deleting a question takes the sub-questions under its choices along.
    [Collection("PostgreSQL")]
    public class SurveyScreenTests
    {
        private static bool HasDatabase
        {
            get { return !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")); }
        }

        [Fact]
        public void A_survey_designed_assigned_and_answered_exports_the_answer_and_its_score()
        {
            if (!HasDatabase)
                return;

            EduSurveyDomain.Run((SurveyRequests site) =>
            {
                Assert.Equal("Ayşe Kaya|Çok (5)|5,00", site.DesignAssignAnswerAndExport());
            });
        }

        [Fact]
        public void A_survey_without_a_name_is_refused_with_the_validators_message()
        {
            if (!HasDatabase)
                return;

            EduSurveyDomain.Run((SurveyRequests site) =>
            {
                Assert.Equal("refused: the name is to be filled in", site.SaveWithoutName());
            });
        }

        [Fact]
        public void An_assigned_survey_is_not_deleted_and_a_deleted_question_takes_its_sub_questions_along()
        {
            if (!HasDatabase)
                return;

            EduSurveyDomain.Run((SurveyRequests site) =>
            {
                Assert.Equal("kept; questions left 0", site.DeleteAssignedSurveyAndQuestion());
            });
        }
    }

    public class SurveyRequests : EduSurveySite
    {
        private const string Sep = "[@$_@_$@]";

        private int NewSurvey(string name)
        {
            int category, channel;
            using (var persister = new NPersister())
            {
                var cat = new SurveyTestCategoryEntity { Name = "Memnuniyet", EntityId = -1 };
                var chn = new SurveyTestChannelEntity { Name = "Web", EntityId = -1 };
                persister.Save(cat);
                persister.Save(chn);
                persister.Commit();
                category = cat.Code;
                channel = chn.Code;
            }
            var result = Request(new SurveyController(), "SurveyTest", "Survey", "AddEditSurvey",
                "Name=" + HttpUtility.UrlEncode(name) + "&Category.Code=" + category + "&Channel.Code=" + channel
                + "&StartDate=" + HttpUtility.UrlEncode(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd")) + "&EndDate=" + HttpUtility.UrlEncode(DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"))
                + "&AsGeneralDisplay=Yes", true);
            var redirect = result as RedirectResult;
            if (redirect == null || !redirect.Url.Contains("surveyId="))
                throw new InvalidOperationException("the survey was not saved: " + (redirect != null ? redirect.Url : result.GetType().Name));
            return Convert.ToInt32(redirect.Url.Substring(redirect.Url.IndexOf("surveyId=") + 9));
        }

        private long AddQuestion(int surveyId, string text, string choices, string scores)
        {
            var result = Request(new SurveyController(), "SurveyTest", "Survey", "AddQuestion",
                "SurveyTestId=" + surveyId + "&uid=1&QuestionOrder=1" + "&QuestionTypeId=1&HtmlDesc=" + HttpUtility.UrlEncode(text)
                + "&ChoiceArray=" + HttpUtility.UrlEncode(choices) + "&ChoiceScoreArray=" + HttpUtility.UrlEncode(scores)
                + "&ChoiceComplaintArray=" + HttpUtility.UrlEncode(string.Join(Sep, choices.Split(new[] { Sep }, StringSplitOptions.None).Select(c => "0"))), true);
            return Convert.ToInt64(((JsonResult)result).Data);
        }

        private int NewEmployee()
        {
            using (var persister = new NPersister())
            {
                var employee = new EmployeeEntity { Name = "Ayşe", Surname = "Kaya", InternalInsuranceState = '1' };
                persister.Save(employee);
                persister.Commit();
                return employee.EmployeeId;
            }
        }

        private void Assign(int surveyId, int employeeId)
        {
            var controller = new SurveyController();
            var result = Request(controller, "SurveyTest", "Survey", "AssignSurvey",
                "SurveyTest.Code=" + surveyId + "&SurveyTest.Name=" + HttpUtility.UrlEncode("Ekim anketi") + "&Description=" + HttpUtility.UrlEncode("Ekim memnuniyeti") + "&ObjectTypeByte=3&ObjectId=" + employeeId
                + "&StartDate=" + HttpUtility.UrlEncode(DateTime.Today.ToString("yyyy-MM-dd")) + "&EndDate=" + HttpUtility.UrlEncode(DateTime.Today.AddDays(7).ToString("yyyy-MM-dd")), true);
            if (!(result is RedirectResult))
                throw new InvalidOperationException("not assigned: " + string.Join("|", controller.ModelState.Where(v => v.Value.Errors.Count > 0).Select(v => v.Key + ": " + v.Value.Errors[0].ErrorMessage + v.Value.Errors[0].Exception)));
        }

        // respondent | answer (score) | the mean of the question, from the exported results
        public string DesignAssignAnswerAndExport()
        {
            int surveyId = NewSurvey("Ekim anketi");
            long questionId = AddQuestion(surveyId, "Hizmetten memnun musunuz?", "Az" + Sep + "Çok", "1" + Sep + "5");
            int employeeId = NewEmployee();
            Assign(surveyId, employeeId);

            var assignment = BaseDAO.GetByExpression<SurveyTestAssignmentEntity>(a => a.SurveyTestId == surveyId, 0).Single();
            var chosen = BaseDAO.GetByExpression<SurveyTestChoiceEntity>(c => c.QuestionId == questionId, 0).Single(c => c.HtmlDesc == "Çok");
            Request(new SurveyController(), "SurveyTest", "Survey", "SaveEvalResponses",
                "surveyTestId=" + surveyId + "&assignmentId=" + assignment.AssignmentId + "&sid=&ChoiceIds=" + questionId + "&ChoiceValues=" + chosen.ChoiceId
                + "&ComplaintInfoValues=false&isCompleted=true&b2eMode=false&recruitMode=false&applicationId=-1", true);

            var sheet = (SpreadSheetEntity)((ViewResult)Request(new SurveyController(), "SurveyTest", "Survey", "GenerateSurveyResultsAsXls",
                "surveyTestId=" + surveyId + "&evaluationId=" + assignment.RelatedEvalId)).Model;
            return sheet.Contents[1, 0] + "|" + sheet.Contents[1, 2] + "|" + sheet.Contents[2, 2];
        }

        public string SaveWithoutName()
        {
            var controller = new SurveyController();
            var result = Request(controller, "SurveyTest", "Survey", "AddEditSurvey",
                "Name=&Category.Code=1&Channel.Code=1&StartDate=2030-01-01&EndDate=2030-02-01&AsGeneralDisplay=Yes", true);
            var errors = controller.ModelState.Values.SelectMany(v => v.Errors).Select(e => e.ErrorMessage).ToList();
            return result is ViewResult && errors.Contains(NLanguageResource.Translate(LangSurveyTest.MesajAnketInaniciEkleDoldurun))
                ? "refused: the name is to be filled in" : "saved";
        }

        public string DeleteAssignedSurveyAndQuestion()
        {
            int surveyId = NewSurvey("Silinmeyecek anket");
            long questionId = AddQuestion(surveyId, "Eğitim faydalı mıydı?", "Evet" + Sep + "Hayır", "5" + Sep + "1");
            var choice = BaseDAO.GetByExpression<SurveyTestChoiceEntity>(c => c.QuestionId == questionId, 0).First();
            Request(new SurveyController(), "SurveyTest", "Survey", "AddSubQuestion",
                "SubSurveyTestId=" + surveyId + "&SubParentChoiceId=" + choice.ChoiceId + "&SubUID=2&SubHtmlDesc=" + HttpUtility.UrlEncode("Neden?")
                + "&SubQuestionTypeId=1&SubChoiceArray=" + HttpUtility.UrlEncode("Konu" + Sep + "Eğitmen") + "&SubChoiceScoreArray=" + HttpUtility.UrlEncode("1" + Sep + "2")
                + "&SubChoiceComplaintArray=" + HttpUtility.UrlEncode("0" + Sep + "0") + "&closeWindow=1&isUpdate=false&makeDbUpdate=true", true);
            Assign(surveyId, NewEmployee());

            var controller = new SurveyController();
            Request(controller, "SurveyTest", "Survey", "_DeleteSurvey", "id=" + surveyId + "&SurveyTestId=" + surveyId, true);
            string kept = BaseDAO.Get<SurveyTestEntity>(surveyId) != null && !controller.ModelState.IsValid ? "kept" : "deleted";

            Request(new SurveyController(), "SurveyTest", "Survey", "_DeleteQuestion", "surveyId=" + surveyId + "&questionId=" + questionId);
            int left = BaseDAO.GetByExpression<SurveyTestQuestionEntity>(q => q.SurveyTestId == surveyId, 0).Count;
            return kept + "; questions left " + left;
        }
    }
}
