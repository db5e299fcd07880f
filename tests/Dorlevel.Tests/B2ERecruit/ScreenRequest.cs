using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;

namespace Dorlevel.Tests.B2ERecruit
{
    // A request of the portal's screens in a site's domain: the test database, the signed-on payroll user
    // (tied to an employee, as the portal's sign-in leaves it) and the HTTP request with its session; Controller<T> makes the
    // controller as MVC does for the request (its context, route and URL helper), and the test calls the action.
    public abstract class ScreenRequest : MarshalByRefObject
    {
        // one site's domain for these tests, kept until the process ends (Mono crashes in Npgsql's type handlers when a second
        // domain opens the database after a first one was unloaded)
        private static readonly Lazy<AppDomain> domain = new Lazy<AppDomain>(() => SiteDomain.Create("b2erecruit"));

        internal static TResult Run<TSite, TResult>(Func<TSite, TResult> request) where TSite : ScreenRequest
        {
            return request(SiteDomain.Open<TSite>(domain.Value));
        }

        protected static void SignOn(int employeeId, int? accountId = null)
        {
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            NPersisterTests.ConfigureTestDatabase();

            LogonDetail.Current.IsAuthenticated = true;
            LogonDetail.Current.UserId = 1;
            LogonDetail.Current.CompanyId = 1;
            LogonDetail.Current.UserName = "employee";
            LogonDetail.Current.UserInfo = new HRUserPEntity { UserId = 1, Company = "1RCNIK", EmployeeId = employeeId, AccountUserId = accountId, HrAdmin = 0 };
        }

        protected static T Controller<T>(string area, string controllerName, string action) where T : Controller, new()
        {
            var http = new HttpContext(new HttpRequest("", "http://localhost/" + area + "/" + controllerName + "/" + action, ""), new HttpResponse(TextWriter.Null))
            {
                User = new GenericPrincipal(new GenericIdentity("employee"), new string[0])
            };
            SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer(Guid.NewGuid().ToString(), new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = http;

            var routeData = new RouteData();
            routeData.Values["controller"] = controllerName;
            routeData.Values["action"] = action;
            routeData.DataTokens["area"] = area;
            var requestContext = new RequestContext(new HttpContextWrapper(http), routeData);
            var controller = new T();
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext, new RouteCollection { new Route("{area}/{controller}/{action}", new MvcRouteHandler()) });
            return controller;
        }

        // the model state's messages, one a line
        protected static string Errors(Controller controller)
        {
            var messages = new System.Collections.Generic.List<string>();
            foreach (var state in controller.ModelState.Values)
                foreach (var error in state.Errors)
                    messages.Add(error.ErrorMessage);
            return string.Join("\n", messages);
        }
    }
}
