using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Web.Configuration;
using Dorlevel.Framework.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.FrameworkWeb
{
    // The site's start (NMvcApplication) maps its routes with NWebConfiguration.RegisterRoutes from the <dorlevel.web>
    // section of web/Web.config (NWebConfigurationSection): each <routing> with its <defaults> and controller namespaces,
    // and the <ignoreRoutes> (with the .aspx pages) left to the other handlers; it reads <dorlevel.app> (NAppConfiguration),
    // whose session provider keeps the signed-on user's details in the web session. It runs in an application domain whose
    // configuration is the site's Web.config, as the site's own domain reads it. A <routing> reads back by its index, and the
    // views' content helper (Url.Cont) makes a resource's url under the site's root.
    public class NWebConfigurationTests
    {
        [Fact]
        public void The_routes_of_the_sites_web_section_carry_its_defaults_and_namespaces_and_skip_the_ignored_urls()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !File.Exists(Path.Combine(root, "web", "Web.config")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            Assert.NotNull(root);

            // the site's configuration in a hosted application domain of its own (as the site host makes it), its bin the tests' own
            string site = Path.Combine(Path.GetTempPath(), "dorlevel-web-section-" + System.Diagnostics.Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(site);
            File.Copy(Path.Combine(root, "web", "Web.config"), Path.Combine(site, "Web.config"), true);
            if (!Directory.Exists(Path.Combine(site, "bin")))
                System.Diagnostics.Process.Start("ln", "-s \"" + AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + "\" \"" + Path.Combine(site, "bin") + "\"").WaitForExit();
            var routes = (SiteRoutes)System.Web.Hosting.ApplicationHost.CreateApplicationHost(typeof(SiteRoutes), "/", site);
            try
            {
                Assert.Equal("Employee Home Index Dorlevel.HR.Employee.Controllers", routes.Resolve("/Employee"));
                Assert.Equal("B2E Absentee AbsenteeRequests Dorlevel.HR.B2E.Controllers", routes.Resolve("/B2E/Absentee/AbsenteeRequests"));
                Assert.Equal("ignored", routes.Resolve("/WebResource.axd"));
                Assert.Equal("ignored", routes.Resolve("/Reports/Viewer.aspx"));
                Assert.Equal("none", routes.Resolve("/NoSuchModule/Home/Index"));

                // a routing read from the section by its index, and a resource url resolved by the content helper
                Assert.Equal("HRMain HRMain/{controller}/{action}", routes.FirstRouting());
                Assert.Equal("/Content/Logon/style.css", routes.Content("/Content/Logon/style.css"));
                Assert.Equal("/Content/images/auth_err.png", routes.Content("~/Content/images/auth_err.png"));

                // <dorlevel.app>: the signed-on user's details (LogonDetail) live in the session provider the section names
                Assert.Equal(typeof(Dorlevel.Common.Web.Context.WebSessionContextProvider).FullName, routes.SessionProvider());
            }
            finally
            {
                // the link first (its target, the tests' bin, stays), then the folder
                System.Diagnostics.Process.Start("rm", "-f \"" + Path.Combine(site, "bin") + "\"").WaitForExit();
                Directory.Delete(site, true);
            }
        }

        // a <session contextType="ThreadStatic"> (not custom) gets its own provider; the section is read once, so in a domain of its own
        [Fact]
        public void A_session_of_a_context_type_other_than_custom_gets_that_types_provider()
        {
            AppDomain domain = AppDomain.CreateDomain("session-context-type", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                var session = (SiteRoutes)domain.CreateInstanceAndUnwrap(typeof(SiteRoutes).Assembly.FullName, typeof(SiteRoutes).FullName);
                Assert.Equal(typeof(Dorlevel.Framework.Core.Application.Providers.ThreadStaticContextProvider).FullName, session.SessionProviderOf(Dorlevel.Framework.Core.Cfg.ContextType.ThreadStatic));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        // the application provider factory that a section's <providers> names is read back once the section is configured
        [Fact]
        public void The_provider_factory_of_the_application_section_is_read_after_configure()
        {
            AppDomain domain = AppDomain.CreateDomain("provider-factory", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                var site = (SiteRoutes)domain.CreateInstanceAndUnwrap(typeof(SiteRoutes).Assembly.FullName, typeof(SiteRoutes).FullName);
                Assert.Equal("Some.ProviderFactory, Dorlevel", site.ProviderFactoryOf("Some.ProviderFactory, Dorlevel"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }
    }

    public class SiteRoutes : MarshalByRefObject
    {
        private class Request : HttpRequestBase
        {
            private readonly string _path;
            public Request(string path) { _path = path; }
            public override string AppRelativeCurrentExecutionFilePath { get { return "~" + _path; } }
            public override string PathInfo { get { return ""; } }
            public override string ApplicationPath { get { return HttpRuntime.AppDomainAppVirtualPath; } }
        }

        private class Context : HttpContextBase
        {
            private readonly HttpRequestBase _request;
            public Context(string path) { _request = new Request(path); }
            public override HttpRequestBase Request { get { return _request; } }
            public override object GetService(Type serviceType) { return null; }
        }

        // the type of the session provider that NAppConfiguration (configured from the site's <dorlevel.app>) creates
        public string SessionProvider()
        {
            Dorlevel.Framework.Core.Cfg.NAppConfiguration.Configure();
            return Dorlevel.Framework.Core.Cfg.NAppConfiguration.CreateSessionProvider().GetType().FullName;
        }

        // the type of the session provider made for a section of that context type
        public string SessionProviderOf(Dorlevel.Framework.Core.Cfg.ContextType contextType)
        {
            var section = new Dorlevel.Framework.Core.Cfg.NAppConfigurationSection();
            section.Session.ContextType = contextType;
            Dorlevel.Framework.Core.Cfg.NAppConfiguration.Configure(section);
            return Dorlevel.Framework.Core.Cfg.NAppConfiguration.CreateSessionProvider().GetType().FullName;
        }

        // the application provider factory read back from a section naming that one
        public string ProviderFactoryOf(string factory)
        {
            var section = new Dorlevel.Framework.Core.Cfg.NAppConfigurationSection();
            section.Providers.ApplicationProviderFactory = factory;
            Dorlevel.Framework.Core.Cfg.NAppConfiguration.Configure(section);
            return Dorlevel.Framework.Core.Cfg.NAppConfiguration.Providers.ProviderFactory;
        }

        // "name url" of the first <routing> of the section, read by its index
        public string FirstRouting()
        {
            var routing = (object)((NWebConfigurationSection)ConfigurationManager.GetSection("dorlevel.web")).Mvc.Routings[0] as MVCRoutingElement;
            return routing == null ? "null" : routing.Name + " " + routing.Url;
        }

        // the url that the views' content helper (Url.Cont) makes of a resource's url
        public string Content(string resourceUrl)
        {
            return new UrlHelper(new RequestContext(new Context("/HRMain/Home/Index"), new RouteData())).Cont(resourceUrl);
        }

        // "route controller action namespaces" of the route a URL takes, "ignored" when it is left to other handlers
        public string Resolve(string path)
        {
            var routes = new RouteCollection();
            NWebConfiguration.RegisterRoutes(routes);

            RouteData routeData = routes.GetRouteData(new Context(path));
            if (routeData == null)
                return "none";
            if (routeData.RouteHandler is StopRoutingHandler)
                return "ignored";
            string name = routes.OfType<Route>().Where(r => r == routeData.Route).Select(r => r.Url.Split('/')[0]).Single();
            var namespaces = (string[])routeData.DataTokens["Namespaces"];
            return string.Join(" ", name, routeData.Values["controller"], routeData.Values["action"], string.Join(",", namespaces));
        }
    }
}
