using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.HR.Lib;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;

namespace Dorlevel.Tests.EduSurvey
{
    // One application domain with the site's virtual path for all the survey and training tests, made on the first
    // and kept until the run ends: under Mono a second domain that opens Npgsql after one was unloaded ended the run
    // (SIGSEGV in Npgsql's type handlers).
    internal static class EduSurveyDomain
    {
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => SiteDomain.Create("edusurvey"));

        public static void Run<TSite>(Action<TSite> request) where TSite : EduSurveySite
        {
            request(SiteDomain.Open<TSite>(Domain.Value));
        }
    }

    // The survey and training screens' requests, run by MVC's action invoker (with the actions' filters) in an
    // application domain of its own with the site's virtual path, signed on as an administrator, on the test
    // PostgreSQL that build/test.sh starts. Each test's request class derives from it.
    public abstract class EduSurveySite : MarshalByRefObject
    {
        private class MethodRequest : HttpRequestWrapper
        {
            private readonly string _method;

            public MethodRequest(HttpRequest request, string method) : base(request)
            {
                _method = method;
            }

            public override string HttpMethod { get { return _method; } }

            // a POST's values are its form as well (FormCollection parameters read only the form)
            public override System.Collections.Specialized.NameValueCollection Form { get { return _method == "POST" ? QueryString : base.Form; } }
        }

        private class MethodContext : HttpContextWrapper
        {
            private readonly HttpRequestBase _request;

            public MethodContext(HttpContext context, string method) : base(context)
            {
                _request = new MethodRequest(context.Request, method);
            }

            public override HttpRequestBase Request { get { return _request; } }
        }

        protected EduSurveySite()
        {
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            NPersisterTests.ConfigureTestDatabase();

            // the mappings are read, as the site's sign-on has read them before any form comes (the model binder's DTO
            // proxies are built from them)
            using (new Dorlevel.Framework.Persister.NPersister())
            {
            }

            // the site's model binder and validation rules (NHrApplication's: entities bound as DTO proxies; the models'
            // NRequired/NStringLength reach MVC's validation)
            if (RouteTable.Routes.Count > 0)
                return;
            ModelBinders.Binders.DefaultBinder = new Dorlevel.HR.Web.Mvc.HrProxyModelBinder();
            System.ComponentModel.TypeDescriptor.AddProvider(new Dorlevel.HR.Web.Attribute.HRDTOTypeDescriptionProvider(System.ComponentModel.TypeDescriptor.GetProvider(typeof(object))), typeof(object));

            // the site's routes (web/Web.config's dorlevel.web routings), with which the actions make their links
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !File.Exists(Path.Combine(root, "web", "Web.config")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            foreach (var routing in XDocument.Load(Path.Combine(root, "web", "Web.config")).Descendants("routing"))
            {
                var namespaces = routing.Descendants("namespaces").Elements("add").Select(a => (string)a.Attribute("namespace")).ToArray();
                RouteTable.Routes.MapRoute((string)routing.Attribute("name"), (string)routing.Attribute("url"), new { controller = "Home", action = "Index" }, namespaces);
            }
        }

        // the user the requests are signed on as, without an administrator's rights (none: the administrator)
        protected Dorlevel.HR.Lib.Authorization.Entity.HRUserPEntity SignedOnUser { get; set; }

        // the action's result; form: the request's values (the query of a GET, the form of a POST)
        protected ActionResult Request(ControllerBase controller, string area, string controllerName, string action, string form, bool post = false)
        {
            // the values come in the request's query; model binding reads them from there for a POST as well
            var http = new HttpContext(new HttpRequest("", "http://localhost/" + area + "/" + controllerName + "/" + action, form ?? ""), new HttpResponse(TextWriter.Null))
            {
                User = new GenericPrincipal(new GenericIdentity("admin"), new string[0])
            };
            SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("edusurvey", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = http;
            LogonDetail.Current.IsAuthenticated = true;
            LogonDetail.Current.IsAdmin = SignedOnUser == null;
            LogonDetail.Current.UserId = 1;
            LogonDetail.Current.CompanyId = 1;
            LogonDetail.Current.UserInfo = SignedOnUser ?? new Dorlevel.HR.Lib.Authorization.Entity.HRUserPEntity { UserId = 1, Company = "1" };
            Dorlevel.Framework.Core.Security.Account.LogonDetail.SetCurrent(new Dorlevel.Framework.Core.Security.Account.LogonDetail
            {
                UserId = 1,
                UserInfo = new Dorlevel.Framework.Entity.Common.UserPEntity { UserId = 1, IsAdmin = Dorlevel.Framework.Entity.Common.YesNoEnum.Yes }
            });

            var routeData = new RouteData();
            routeData.Values["controller"] = controllerName;
            routeData.Values["action"] = action;
            routeData.DataTokens["area"] = area;
            var invoker = new SiteDomain.CapturingInvoker();
            ((Controller)controller).ActionInvoker = invoker;
            ((IController)controller).Execute(new RequestContext(new MethodContext(http, post ? "POST" : "GET"), routeData));
            return invoker.Result;
        }
    }
}
