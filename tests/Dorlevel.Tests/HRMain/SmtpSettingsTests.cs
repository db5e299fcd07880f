using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMain
{
    // An administrator of company 1 opens the SMTP settings of the settings screen (032 SettingsController.EditSmtpSettings):
    // none are saved yet, so the form comes for a new record of the company's parameters; he saves the server, the user
    // and the password. The mail sender (046 SendEmailDAO.GetSmtpValues) then reads them back for that company, the
    // password decrypted. The requests run by MVC's action invoker in an application domain with the site's virtual path.
    [Collection("PostgreSQL")]
    public class SmtpSettingsTests
    {
        [Fact]
        public void The_smtp_settings_saved_on_the_settings_screen_are_those_the_mail_sender_reads()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            SiteDomain.Run("webc-smtp", (SmtpSettingsRequest site) =>
            {
                Assert.Equal("Save 1RCNIK", site.Open());
                Assert.Equal("127.0.0.1|hr-mailer|s3cret|2525", site.SaveAndRead("127.0.0.1", "hr-mailer", "s3cret", "2525"));
            });
        }
    }

    public class SmtpSettingsRequest : MarshalByRefObject
    {
        // the form the administrator gets: the button ("Save" for a new record) and the record's key
        public string Open()
        {
            SignOn();
            var view = (ViewResult)Execute("GET", "");
            return view.ViewBag.New + " " + ((CodeParamEntity)view.Model).Company;
        }

        // saves the form, then what the mail sender reads: server|user|password|port
        public string SaveAndRead(string server, string user, string password, string port)
        {
            SignOn();
            Execute("POST", "Company=1RCNIK&SmtpSName=" + server + "&SmtpUName=" + user + "&SmtpUPWD=" + password + "&SmtpPort=" + port + "&save=Save");
            return string.Join("|", SendEmailDAO.GetSmtpValues());
        }

        private static void SignOn()
        {
            // the session of a signed-on user lives in the request's thread here
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            NPersisterTests.ConfigureTestDatabase();
            LogonDetail.Current.IsAuthenticated = true;
            LogonDetail.Current.CompanyId = 1;
        }

        private static ActionResult Execute(string method, string form)
        {
            var controller = new Dorlevel.HR.Main.Controllers.SettingsController();
            var request = new HttpRequest("", "http://localhost/HRMain/Settings/EditSmtpSettings", form);
            var http = new HttpContext(request, new HttpResponse(TextWriter.Null))
            {
                User = new GenericPrincipal(new GenericIdentity("admin"), new string[0])
            };
            SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("webc-smtp", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = http;
            var wrapper = new MethodContext(http, method);
            var routeData = new RouteData();
            routeData.Values["controller"] = "Settings";
            routeData.Values["action"] = "EditSmtpSettings";
            var invoker = new SiteDomain.CapturingInvoker();
            controller.ActionInvoker = invoker;
            ((IController)controller).Execute(new RequestContext(wrapper, routeData));
            return invoker.Result;
        }

        // the request with the method the browser sends (the form's fields come in the request's values)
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

            public MethodRequest(HttpRequest request, string method) : base(request)
            {
                _method = method;
            }

            public override string HttpMethod { get { return _method; } }
        }
    }
}
