using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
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
        private static string[] Open(string controller, string action, string id, string property)
        {
            var setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = typeof(ModuleFormTests).Assembly.Location + ".config"
            };
            AppDomain domain = AppDomain.CreateDomain("webb-" + action, null, setup);
            domain.SetData(".appVPath", "/");
            domain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            try
            {
                var site = (ModuleFormRequest)domain.CreateInstanceAndUnwrap(typeof(ModuleFormRequest).Assembly.FullName, typeof(ModuleFormRequest).FullName);
                return site.Open(controller, action, id, property);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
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

    public class ModuleFormRequest : MarshalByRefObject
    {
        private class CapturingInvoker : ControllerActionInvoker
        {
            public ActionResult Result { get; private set; }

            protected override void InvokeActionResult(ControllerContext controllerContext, ActionResult actionResult)
            {
                Result = actionResult;
            }
        }

        // returns the result's type, the model's type and the value of one property of the model
        public string[] Open(string controllerType, string action, string id, string property)
        {
            var signedOn = new GenericPrincipal(new GenericIdentity("admin"), new string[0]);
            var controller = (Controller)Activator.CreateInstance(Type.GetType(controllerType, true));
            string name = controller.GetType().Name.Replace("Controller", "");
            var http = new HttpContext(new HttpRequest("", "http://localhost/" + name + "/" + action + "/" + id, ""), new HttpResponse(TextWriter.Null)) { User = signedOn };
            var routeData = new RouteData();
            routeData.Values["controller"] = name;
            routeData.Values["action"] = action;
            routeData.Values["id"] = id;
            var invoker = new CapturingInvoker();
            controller.ActionInvoker = invoker;
            ((IController)controller).Execute(new RequestContext(new HttpContextWrapper(http), routeData));

            var view = invoker.Result as ViewResult;
            var model = view != null ? view.Model : null;
            return new[]
            {
                invoker.Result == null ? "" : invoker.Result.GetType().Name,
                view == null || view.Model == null ? "" : view.Model.GetType().Name,
                model == null ? "-" : Convert.ToString(model.GetType().GetProperty(property).GetValue(model, null))
            };
        }
    }
}
