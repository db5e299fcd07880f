using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.FrameworkWeb
{
    // Every framework controller needs a signed-on user unless it is marked [NHttpAuthorization(true)] (the refusal of an
    // anonymous request: HRWeb/HRModuleControllerTests, through the HRMain home page).
    public class NHttpAuthorizationTests
    {
        private class Context : HttpContextBase
        {
            private IPrincipal _user;
            private readonly System.Collections.IDictionary _items = new System.Collections.Hashtable();
            public Context(IPrincipal user) { _user = user; }
            public override IPrincipal User { get { return _user; } set { _user = value; } }
            public override System.Collections.IDictionary Items { get { return _items; } }
            public override HttpResponseBase Response { get { return new HttpResponseWrapper(new HttpResponse(System.IO.TextWriter.Null)); } }
        }

        private class PageController : Controller { public ActionResult Index() { return null; } }

        private static AuthorizationContext Authorize(NHttpAuthorizationAttribute attribute, IPrincipal user)
        {
            var controller = new PageController();
            var controllerContext = new ControllerContext(new RequestContext(new Context(user), new RouteData()), controller);
            var descriptor = new ReflectedControllerDescriptor(typeof(PageController));
            var action = descriptor.FindAction(controllerContext, "Index");
            var context = new AuthorizationContext(controllerContext, action);
            attribute.OnAuthorization(context);
            return context;
        }

        [Fact]
        public void A_public_controller_lets_anonymous_requests_through()
        {
            var anonymous = new GenericPrincipal(new GenericIdentity(""), new string[0]);
            Assert.Null(Authorize(new NHttpAuthorizationAttribute(true), anonymous).Result);
        }
    }
}
