using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.WebB
{
    // An HR user adds a multiple-choice question with the scores of its choices in the survey designer (026
    // SurveyController.AddQuestion -> SurveyTestQuestionBusiness.SaveQuestion -> SurveyTestDAO.SaveQuestion): the
    // question's weight is the sum of its choice scores, its maximum and minimum score the highest and lowest choice
    // score, and each choice is kept with its score, on the test PostgreSQL that build/test.sh starts. The request runs
    // by MVC's action invoker in an application domain of its own with the site's virtual path.
    [Collection("PostgreSQL")]
    public class SurveyQuestionScoringTests
    {
        [Fact]
        public void A_multiple_choice_question_weighs_the_sum_of_its_choice_scores_between_the_lowest_and_highest()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            SiteDomain.Run("webb-survey", (SurveyQuestionRequest site) =>
            {
                Assert.Equal("weight 9, max 5, min 1; Az:1,Orta:3,Çok:5", site.AddQuestion(
                    "surveyTestId=41&uid=4101&questionOrder=1&SurveyTestId=41&QuestionTypeId=1&HtmlDesc=" + HttpUtility.UrlEncode("Hizmetten memnun musunuz?")
                    + "&ChoiceArray=" + HttpUtility.UrlEncode("Az[@$_@_$@]Orta[@$_@_$@]Çok")
                    + "&ChoiceScoreArray=" + HttpUtility.UrlEncode("1[@$_@_$@]3[@$_@_$@]5")
                    + "&ChoiceComplaintArray=" + HttpUtility.UrlEncode("0[@$_@_$@]0[@$_@_$@]1")));
            });
        }
    }

    public class SurveyQuestionRequest : MarshalByRefObject
    {
        // the designer posts its form
        private class PostedRequest : HttpRequestWrapper
        {
            public PostedRequest(HttpRequest request) : base(request) { }

            public override string HttpMethod { get { return "POST"; } }
        }

        private class PostedContext : HttpContextWrapper
        {
            private readonly HttpRequestBase _request;

            public PostedContext(HttpContext context) : base(context)
            {
                _request = new PostedRequest(context.Request);
            }

            public override HttpRequestBase Request { get { return _request; } }
        }

        // the saved question's weight, max and min score and its choices with their scores
        public string AddQuestion(string form)
        {
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            NPersisterTests.ConfigureTestDatabase();
            Dorlevel.HR.Lib.LogonDetail.Current.IsAuthenticated = true;

            var controller = new Dorlevel.HR.SurveyTest.Controllers.SurveyController();
            var http = new HttpContext(new HttpRequest("", "http://localhost/SurveyTest/Survey/AddQuestion", form), new HttpResponse(TextWriter.Null))
            {
                User = new GenericPrincipal(new GenericIdentity("hr"), new string[0])
            };
            SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("webb-survey", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = http;
            var routeData = new RouteData();
            routeData.Values["controller"] = "Survey";
            routeData.Values["action"] = "AddQuestion";
            var invoker = new SiteDomain.CapturingInvoker();
            controller.ActionInvoker = invoker;
            ((IController)controller).Execute(new RequestContext(new PostedContext(http), routeData));

            long questionId = Convert.ToInt64(((JsonResult)invoker.Result).Data);
            var question = BaseDAO.Get<SurveyTestQuestionEntity>(questionId);
            var choices = BaseDAO.GetByExpression<SurveyTestChoiceEntity>(c => c.QuestionId == questionId, 0).OrderBy(c => c.ChoiceOrder);
            return string.Format("weight {0}, max {1}, min {2}; {3}", question.Weight, question.MaxScore, question.MinScore,
                string.Join(",", choices.Select(c => c.HtmlDesc + ":" + c.Score)));
        }
    }
}
