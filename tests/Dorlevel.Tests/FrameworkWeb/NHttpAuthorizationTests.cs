using System.IO;
using System.Security.Principal;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.FrameworkWeb
{
    // Every framework controller needs a signed-on user unless it is marked [NHttpAuthorization(true)]: the career site's
    // advertisement list (082 MyAdvertisementsController), made by the site's controller factory and run by MVC's action
    // invoker, answers an anonymous request (the refusal of one: HRWeb/HRModuleControllerTests, through the HRMain home page).
    [Collection("MVC")]
    public class NHttpAuthorizationTests
    {
        [Fact]
        public void A_public_controller_lets_anonymous_requests_through()
        {
            var controller = (Controller)HRControllerContainerTests.Create("Dorlevel.HR.Recruit.Controllers", "MyAdvertisements");
            var http = new HttpContext(new HttpRequest("", "http://localhost/Recruit/MyAdvertisements/ListAdvertisements", ""), new HttpResponse(TextWriter.Null))
            {
                User = new GenericPrincipal(new GenericIdentity(""), new string[0])
            };
            var routeData = new RouteData();
            routeData.Values["controller"] = "MyAdvertisements";
            routeData.Values["action"] = "ListAdvertisements";
            var invoker = new SiteDomain.CapturingInvoker();
            controller.ActionInvoker = invoker;
            // the controller sets the request thread's culture to tr-TR: give the test thread its own back
            var culture = Thread.CurrentThread.CurrentCulture;
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                ((IController)controller).Execute(new RequestContext(new HttpContextWrapper(http), routeData));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }

            Assert.IsType<ViewResult>(invoker.Result);
        }
    }
}
