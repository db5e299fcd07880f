using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web.Mvc;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;

namespace Dorlevel.Tests.HRMainScreens
{
    // A request of the HR screens in an application domain with the site's virtual path (SiteDomain): the admin of company 1
    // signed on, the site's model binder, metadata and validation rules as NHrApplication sets them at its start, and MVC's
    // action invoker, which keeps the action's result. The form's fields come in the request's values.
    public abstract class ScreenRequest : MarshalByRefObject
    {
        private static bool _started;

        // one site's domain for these tests, kept until the process ends (Mono crashes in Npgsql's type handlers when a second
        // domain opens the database after a first one was unloaded, as b2erecruit's tests found)
        private static readonly Lazy<AppDomain> domain = new Lazy<AppDomain>(() => SiteDomain.Create("hrmain"));

        internal static TResult Run<TSite, TResult>(Func<TSite, TResult> request) where TSite : ScreenRequest
        {
            return request(SiteDomain.Open<TSite>(domain.Value));
        }

        internal static void Run<TSite>(Action<TSite> request) where TSite : ScreenRequest
        {
            request(SiteDomain.Open<TSite>(domain.Value));
        }

        protected static void SignOn()
        {
            SiteDomain.SignOn();
            NPersisterTests.ConfigureTestDatabase();
            var logon = Dorlevel.HR.Lib.LogonDetail.Current;
            logon.CompanyId = 1;
            logon.UserId = 1;
            logon.SsoUserId = 1;
            logon.UserName = "admin";
            logon.IsAdmin = true;
            logon.UserInfo = new Dorlevel.HR.Lib.Authorization.Entity.HRUserPEntity { UserId = 1, Company = "1RCNIK", IsAdmin = Dorlevel.Framework.Entity.Common.YesNoEnum.Yes };
            if (_started)
                return;
            _started = true;
            RouteTable.Routes.MapRoute("HRMain", "HRMain/{controller}/{action}", new { action = "Index" });
            ModelBinders.Binders.DefaultBinder = new HrProxyModelBinder();
            ModelMetadataProviders.Current = new NHrMetadataProvider();
            TypeDescriptor.AddProvider(new HRDTOTypeDescriptionProvider(TypeDescriptor.GetProvider(typeof(object))), typeof(object));
        }

        protected static ActionResult Execute(Controller controller, string action, string method, string values)
        {
            string name = controller.GetType().Name.Replace("Controller", "");
            var request = new HttpRequest("", "http://localhost/HRMain/" + name + "/" + action, values);
            var http = new HttpContext(request, new HttpResponse(TextWriter.Null))
            {
                User = new GenericPrincipal(new GenericIdentity("admin"), new string[0])
            };
            SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("hrmain-screens", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = http;
            var routeData = new RouteData();
            routeData.Values["controller"] = name;
            routeData.Values["action"] = action;
            var invoker = new SiteDomain.CapturingInvoker();
            controller.ActionInvoker = invoker;
            ((IController)controller).Execute(new RequestContext(new MethodContext(http, method), routeData));
            return invoker.Result;
        }

        // the model errors of a form given back
        protected static string Errors(ActionResult result)
        {
            var view = result as ViewResult;
            if (view == null)
                return result == null ? "no result" : result.GetType().Name;
            var messages = new System.Collections.Generic.List<string>();
            foreach (var state in view.ViewData.ModelState.Values)
                foreach (var error in state.Errors)
                    messages.Add(error.ErrorMessage);
            return string.Join("|", messages);
        }

        private class MethodContext : HttpContextWrapper
        {
            private readonly HttpRequestBase _request;

            public MethodContext(HttpContext http, string method) : base(http)
            {
                _request = new MethodRequest(http.Request, method);
            }

            public override HttpRequestBase Request { get { return _request; } }
        }

        private class MethodRequest : HttpRequestWrapper
        {
            private readonly string _method;

            private readonly NameValueCollection _form;

            public MethodRequest(HttpRequest request, string method) : base(request)
            {
                _method = method;
                _form = method == "POST" ? request.QueryString : new NameValueCollection();
            }

            public override string HttpMethod { get { return _method; } }

            // a post's fields are its form too (FormCollection reads them there)
            public override NameValueCollection Form { get { return _form; } }

            public override UnvalidatedRequestValuesBase Unvalidated { get { return new PostedValues(_form, _method == "POST" ? new NameValueCollection() : QueryString); } }
        }

        private class PostedValues : UnvalidatedRequestValuesBase
        {
            private readonly NameValueCollection _form;
            private readonly NameValueCollection _query;

            public PostedValues(NameValueCollection form, NameValueCollection query)
            {
                _form = form;
                _query = query;
            }

            public override NameValueCollection Form { get { return _form; } }

            public override NameValueCollection QueryString { get { return _query; } }
        }
    }
}
