using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Utils.NToolkit;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // Requests to the HR modules' controllers, run by MVC's action invoker: the sign-on gate answers an
    // anonymous request first; the NDF page hands the form server an encrypted token of the signed-on user.
    public class HRModuleControllerTests
    {
        private static ActionResult Request(IController controller, string module, string action, IPrincipal user)
        {
            var http = new HttpContext(new HttpRequest("", "http://localhost/" + module + "/Home/" + action, ""), new HttpResponse(TextWriter.Null)) { User = user };
            var routeData = new RouteData();
            routeData.Values["controller"] = "Home";
            routeData.Values["action"] = action;
            var invoker = new SiteDomain.CapturingInvoker();
            ((Controller)controller).ActionInvoker = invoker;
            // the controller sets the request thread's culture to tr-TR: give the test thread its own back
            var culture = Thread.CurrentThread.CurrentCulture;
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                controller.Execute(new RequestContext(new HttpContextWrapper(http), routeData));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
            return invoker.Result;
        }

        [Fact]
        public void The_HRMain_home_page_answers_an_anonymous_request_with_the_sign_on_gate()
        {
            var anonymous = new GenericPrincipal(new GenericIdentity(""), new string[0]);
            SiteDomain.SignOn(false);
            Assert.IsType<HttpUnauthorizedResult>(Request(new Dorlevel.HR.Main.Controllers.HomeController(), "HRMain", "Index", anonymous));
        }

        [Fact]
        public void The_NDF_form_token_carries_the_users_parameters_encrypted()
        {
            var token = Dorlevel.HR.NDF.Controllers.HomeController.CreateTokenString(new Dictionary<string, string>
            {
                { "uid", "a b&c" },
                { "ENTITYID", "7" }
            });

            Assert.DoesNotContain("ENTITYID", token);
            Assert.Equal("uid=a+b%26c&ENTITYID=7", Security.DESDecrypt(token));
        }
    }
}
