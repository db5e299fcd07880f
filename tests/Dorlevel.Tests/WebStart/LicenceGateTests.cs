using System;
using System.IO;
using System.Threading;
using System.Web;
using Dorlevel.Infrastructure.Web.Client.Common;
using Dorlevel.Infrastructure.Web.Client.Handlers;
using Xunit;

namespace Dorlevel.Tests.WebStart
{
    public class LicenceGateTests
    {
        // The HR web application's start hands itself to the licence gate (NHrApplication -> DorlevelManager.Initialize(22, app)).
        // Without the native licence client the gate stays shut, and its error page tells why. The start runs in an application
        // domain of its own, as a site's does: the SSO client reads its address from the configuration when its class loads.
        [Fact]
        public void StartWithoutTheNativeLicenceClientShowsTheLicenceErrorPage()
        {
            var setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = typeof(LicenceGateTests).Assembly.Location + ".config"
            };
            AppDomain domain = AppDomain.CreateDomain("webstart", null, setup);
            string page;
            try
            {
                var site = (SiteStart)domain.CreateInstanceAndUnwrap(typeof(SiteStart).Assembly.FullName, typeof(SiteStart).FullName);
                page = site.StartAndShowErrorPage();
            }
            finally
            {
                AppDomain.Unload(domain);
            }

            Assert.StartsWith("<h2>", page);
            Assert.Contains("Uygulama yapılandırma sırasında beklenmeyen bir hata oluştu", page);
            Assert.Contains("_22", page);
        }
    }

    public class SiteStart : MarshalByRefObject
    {
        public string StartAndShowErrorPage()
        {
            DorlevelManager.Initialize(22, new HttpApplication());

            var writer = new StringWriter();
            var context = new HttpContext(new HttpRequest("", "http://127.0.0.1/Common/Application/Error", ""), new HttpResponse(writer));
            try
            {
                new DorlevelErrorHandler().ProcessRequest(context);
            }
            catch (ThreadAbortException)
            {
                Thread.ResetAbort();
            }

            context.Response.Flush();
            return writer.ToString();
        }
    }
}
