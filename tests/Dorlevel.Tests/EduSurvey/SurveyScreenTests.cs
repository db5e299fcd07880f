using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DataAccess.SurveyTest;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.SurveyTest.Controllers;
using Dorlevel.Tests.HRWeb;
using Telerik.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.EduSurvey
{
    // The survey screens of 026 SurveyTest as the site runs them: a survey is designed (AddEditSurvey, AddQuestion),
    // assigned to an employee (AssignSurvey), filled in (SaveEvalResponses) and its results exported
    // (GenerateSurveyResultsAsXls); a survey without a name is refused with the validator's message; a survey that has
    // been assigned is not deleted; deleting a question takes the sub-questions under its choices along. A user without
    // the surveys' rights saves only the answers of his own assignment (an employee's, or a candidate's with his own
    // application), with the rights checks on.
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
        public void An_employee_saves_the_answers_of_his_own_assignment_and_not_of_a_colleagues()
        {
            if (!HasDatabase)
                return;

            SurveyRightsDomain.Run((SurveyRequests site) =>
            {
                Assert.Equal("own: answered 1; colleague's: waiting 0", site.AnswerAsEmployee());
            });
        }

        [Fact]
        public void A_candidates_answers_do_not_accept_the_application_of_another_account()
        {
            if (!HasDatabase)
                return;

            SurveyRightsDomain.Run((SurveyRequests site) =>
            {
                Assert.Equal("Validation Error; ApplicationInProgress", site.AnswerAsCandidateWithAnotherApplication());
            });
        }

        [Fact]
        public void The_self_service_lists_the_employees_assigned_survey_and_its_apply_link_opens_the_answer_screen()
        {
            if (!HasDatabase)
                return;

            EduSurveyDomain.Run((SurveyRequests site) =>
            {
                Assert.Equal("listed 1; opens its assignment", site.ApplyFromSelfService());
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

    // the survey requests with the rights checks on, in a domain of its own kept until the run ends: the rights code reads
    // whether they are on at its first use
    internal static class SurveyRightsDomain
    {
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => SiteDomain.Create("survey-rights"));

        public static void Run(Action<SurveyRequests> request)
        {
            var site = SiteDomain.Open<SurveyRequests>(Domain.Value);
            site.CheckRights();
            request(site);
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

        // the rights checks on; the user 2 (an employee or a candidate) has no rights
        public void CheckRights()
        {
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            section.Auhorization.IsActive = true;
            NAppConfiguration.Configure(section);
            NCache.Current.Put("UserRights2", new UserAccessInfo { UserId = 2, ModuleRights = new Dictionary<int, UserRight>(), ProgRights = new Dictionary<string, UserRight>() }, TimeSpan.FromMinutes(10));
        }

        private ActionResult SaveAnswer(HRUserPEntity user, int surveyId, int assignmentId, long questionId, long choiceId, bool recruitMode = false, int applicationId = -1)
        {
            SignedOnUser = user;
            try
            {
                return Request(new SurveyController(), "SurveyTest", "Survey", "SaveEvalResponses",
                    "surveyTestId=" + surveyId + "&assignmentId=" + assignmentId + "&sid=&ChoiceIds=" + questionId + "&ChoiceValues=" + choiceId
                    + "&ComplaintInfoValues=false&isCompleted=true&b2eMode=false&recruitMode=" + recruitMode.ToString().ToLower() + "&applicationId=" + applicationId, true);
            }
            finally
            {
                SignedOnUser = null;
            }
        }

        private string StatusAndAnswers(int assignmentId)
        {
            return (BaseDAO.Get<SurveyTestAssignmentEntity>(assignmentId).StatusId == 1 ? "answered " : "waiting ")
                + BaseDAO.GetByExpression<SurveyTestAnswerEntity>(a => a.AssignmentId == assignmentId, 0).Count;
        }

        // an employee saves his answers to the survey assigned to him and to a colleague: own | the colleague's
        public string AnswerAsEmployee()
        {
            int surveyId = NewSurvey("Kasım anketi");
            long questionId = AddQuestion(surveyId, "Hizmetten memnun musunuz?", "Az" + Sep + "Çok", "1" + Sep + "5");
            int colleague = NewEmployee();
            int employee = NewEmployee();
            Assign(surveyId, colleague);
            Assign(surveyId, employee);

            var assignments = BaseDAO.GetByExpression<SurveyTestAssignmentEntity>(a => a.SurveyTestId == surveyId, 0);
            int own = assignments.Single(a => a.RelatedPersonId == employee).AssignmentId;
            int colleagues = assignments.Single(a => a.RelatedPersonId == colleague).AssignmentId;
            long choiceId = BaseDAO.GetByExpression<SurveyTestChoiceEntity>(c => c.QuestionId == questionId, 0).First().ChoiceId;
            var user = new HRUserPEntity { UserId = 2, Company = "1", EmployeeId = employee };
            SaveAnswer(user, surveyId, own, questionId, choiceId);
            SaveAnswer(user, surveyId, colleagues, questionId, choiceId);
            return "own: " + StatusAndAnswers(own) + "; colleague's: " + StatusAndAnswers(colleagues);
        }

        // a candidate completes the survey of his application in recruit mode with the application of another account:
        // the result | the other application's status
        public string AnswerAsCandidateWithAnotherApplication()
        {
            int surveyId = NewSurvey("Aday anketi");
            long questionId = AddQuestion(surveyId, "Vardiyalı çalışabilir misiniz?", "Evet" + Sep + "Hayır", "5" + Sep + "1");
            int assignmentId = SurveyTestDAO.SaveAdvertisementAssignment(8401, surveyId, 0);
            var other = new CvCandidateApplicationEntity { AccountId = 8402, CvCode = 1, AdvertisementCode = 8402, CandidateCode = 1, ApplicationStatus = ApplicationStatusEnum.ApplicationInProgress };
            using (var persister = new NPersister())
            {
                persister.Save(other);
                persister.Commit();
            }

            long choiceId = BaseDAO.GetByExpression<SurveyTestChoiceEntity>(c => c.QuestionId == questionId, 0).First().ChoiceId;
            var result = SaveAnswer(new HRUserPEntity { UserId = 2, Company = "1", AccountUserId = 8401 }, surveyId, assignmentId, questionId, choiceId, true, other.ApplicationTraId);
            return (result is JsonResult ? ((JsonResult)result).Data : result) + "; " + BaseDAO.Get<CvCandidateApplicationEntity>(other.ApplicationTraId).ApplicationStatus;
        }

        // the self-service grid of the employee's published, current assignment, and its Apply link followed: listed | what it opens
        public string ApplyFromSelfService()
        {
            int surveyId = NewSurvey("Aralık anketi");
            int employeeId = NewEmployee();
            Assign(surveyId, employeeId);
            var assignment = BaseDAO.GetByExpression<SurveyTestAssignmentEntity>(a => a.SurveyTestId == surveyId, 0).Single();
            assignment.StatusId = (int)TestStatusEnum.Published;
            BaseDAO.SaveOrUpdate(assignment);

            SignedOnUser = new HRUserPEntity { UserId = 2, Company = "1", EmployeeId = employeeId };
            try
            {
                var listed = ((GridModel)((ViewResult)Request(new Dorlevel.HR.B2E.Controllers.HomeController(), "B2E", "Home", "GetAssignedSurveys", "page=1&size=20")).Model).Data.Cast<SurveyTestAssignmentEntity>().ToList();
                string link = listed.Single().EvaluateLink;
                string query = link.Substring(link.IndexOf('?') + 1, link.IndexOf('"', link.IndexOf('?')) - link.IndexOf('?') - 1);
                var view = (ViewResult)Request(new SurveyController(), "SurveyTest", "Survey", "EvaluateSurvey", query);
                return "listed " + listed.Count + "; opens " + (Equals(view.ViewData["SurveyTestId"], surveyId) && Equals(view.ViewData["AssignmentId"], assignment.AssignmentId) ? "its assignment" : query);
            }
            finally
            {
                SignedOnUser = null;
            }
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
