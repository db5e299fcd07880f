using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.WebB
{
    // Forms of the HR web modules opened by a signed-on HR user, run by MVC's action invoker as the site runs them:
    // the candidate blacklist form of the recruitment module (082 ResumeBlackListController.AddBlackList) and the new
    // prerequisite form of a training (039 EducationPrerequisitController.Add). Each request runs in an application
    // domain of its own with the site's virtual path, as a site's does (the HR web configuration reads its settings
    // when its classes load).
    public class ModuleFormTests
    {
        internal static string[] Open(string controller, string action, string id, string property, string query = "")
        {
            return SiteDomain.Run("webb-" + action, (ModuleFormRequest site) => site.Open(controller, action, id, property, query));
        }

        [Fact]
        public void The_blacklist_form_of_a_candidate_holds_the_candidate()
        {
            Assert.Equal(new[] { typeof(ViewResult).Name, "CvBlackListEntity", "42" },
                Open(typeof(Dorlevel.HR.Recruit.Controllers.ResumeBlackListController).AssemblyQualifiedName, "AddBlackList", "42", "CandidateCode"));
        }

        [Fact]
        public void The_new_prerequisite_form_of_a_training_holds_the_training_code()
        {
            Assert.Equal(new[] { typeof(ViewResult).Name, "EducationPrerequisitEntity", "EGT01" },
                Open(typeof(Dorlevel.HR.Education.Controllers.EducationPrerequisitController).AssemblyQualifiedName, "Add", "EGT01", "EducationCode"));
        }
    }

    // The cost of a training priced per participant and day, given in hours (039 EducationRealController.calculateCost,
    // asked by the training's cost page): 16 hours are 2 days, 3 participants, 100 a participant a day.
    public class TrainingCostTests
    {
        [Fact]
        public void A_training_priced_per_participant_and_day_costs_the_days_times_the_participants()
        {
            Assert.Equal(new[] { typeof(ContentResult).Name, "", "600" },
                ModuleFormTests.Open(typeof(Dorlevel.HR.Education.Controllers.EducationRealController).AssemblyQualifiedName, "calculateCost", "", "Content",
                    "duration=16&durationType=Hour&cost=100&costUnit=PerManDay&noOfParticipant=3"));
        }
    }

    // The conditions an HR user can set on a language target of a performance target group (061
    // TargetGroupDetailsController.GetConditions, asked by the target-group detail form): speaking the language at all,
    // or a level above, between or below the target level.
    public class TargetGroupConditionTests
    {
        [Fact]
        public void A_language_target_offers_the_level_conditions()
        {
            Assert.Equal(new[] { typeof(JsonResult).Name, "", "SpeakLanguage,Bigger,Between,Smaller" },
                ModuleFormTests.Open(typeof(Dorlevel.HR.Performance.Controllers.TargetGroupDetailsController).AssemblyQualifiedName, "GetConditions", "", "Json.id",
                    "objectType=Language&code=3"));
        }
    }

    // The start page of the survey module, the target groups of an employee's performance form, the start page of
    // the absence administration and the details of an employee's earned/used/remaining leave in the self-service
    // portal: each request reaches its module's controller and the action's view.
    public class ModulePageTests
    {
        private static string[] Open(Type controller, string action, string id, string property, string query = "")
        {
            return ModuleFormTests.Open(controller.AssemblyQualifiedName, action, id, property, query);
        }

        [Fact]
        public void The_survey_module_opens_on_the_tab_asked_for()
        {
            Assert.Equal(new[] { typeof(ViewResult).Name, "", "2" },
                Open(typeof(Dorlevel.HR.SurveyTest.Controllers.HomeController), "Default", "", "ViewBag.SelectedIndex", "selectedIndex=2"));
        }

        [Fact]
        public void The_target_groups_of_a_performance_form_list_in_the_forms_own_grid()
        {
            Assert.Equal(new[] { typeof(ViewResult).Name, "", "EmployeeTargetGroupsTransaction7" },
                Open(typeof(Dorlevel.HR.Performance.Controllers.EmployeeTargetGroupsController), "ListEmployeeTargetGroups", "", "ViewBag.GridName", "InterimPeriodEmployeeId=7"));
        }

        [Fact]
        public void The_absence_administration_opens_its_start_page()
        {
            Assert.Equal(new[] { typeof(ViewResult).Name, "", "-" },
                Open(typeof(Dorlevel.HR.Absent.Controllers.HomeController), "Default", "", "-"));
        }

        [Fact]
        public void The_leave_details_of_an_employee_open_for_the_employees_absence()
        {
            Assert.Equal(new[] { typeof(ViewResult).Name, "", "15" },
                Open(typeof(Dorlevel.HR.B2E.Controllers.EarnedUsedRemainingListController), "Details", "15", "ViewBag.EmployeeAbsenteeId"));
        }
    }

    public class ModuleFormRequest : MarshalByRefObject
    {
        // returns the result's type, the model's type and the value of one property of the model (or, for
        // "ViewBag.Name", of one item the action put into the view's data; for "Content", the content the action answered;
        // for "Json.Name", that property of each item of the JSON list the action answered)
        public string[] Open(string controllerType, string action, string id, string property, string query)
        {
            SiteDomain.SignOn();
            var signedOn = new GenericPrincipal(new GenericIdentity("admin"), new string[0]);
            var controller = (Controller)Activator.CreateInstance(Type.GetType(controllerType, true));
            string name = controller.GetType().Name.Replace("Controller", "");
            var http = new HttpContext(new HttpRequest("", "http://localhost/" + name + "/" + action + "/" + id, query), new HttpResponse(TextWriter.Null)) { User = signedOn };
            var routeData = new RouteData();
            routeData.Values["controller"] = name;
            routeData.Values["action"] = action;
            routeData.Values["id"] = id;
            var invoker = new SiteDomain.CapturingInvoker();
            controller.ActionInvoker = invoker;
            ((IController)controller).Execute(new RequestContext(new HttpContextWrapper(http), routeData));

            var view = invoker.Result as ViewResult;
            var model = view != null ? view.Model : null;
            return new[]
            {
                invoker.Result == null ? "" : invoker.Result.GetType().Name,
                view == null || view.Model == null ? "" : view.Model.GetType().Name,
                property == "Content" && invoker.Result is ContentResult ? ((ContentResult)invoker.Result).Content
                    : property.StartsWith("Json.") && invoker.Result is JsonResult ? string.Join(",", ((System.Collections.IEnumerable)((JsonResult)invoker.Result).Data).Cast<object>()
                        .Select(item => Convert.ToString(item.GetType().GetProperty(property.Substring(5)).GetValue(item, null))))
                    : property.StartsWith("ViewBag.") ? Convert.ToString(controller.ViewData[property.Substring(8)])
                    : model == null ? "-" : Convert.ToString(model.GetType().GetProperty(property).GetValue(model, null))
            };
        }
    }
}
