using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Routing;
using Dorlevel.Framework.Web.Configuration;
using Xunit;

namespace Dorlevel.Tests.FrameworkWeb
{
    // The site's start (NMvcApplication) maps its routes with NWebConfiguration.RegisterRoutes from the <dorlevel.web>
    // section of web/Web.config (NWebConfigurationSection): each <routing> with its <defaults> and controller namespaces,
    // and the <ignoreRoutes> (with the .aspx pages) left to the other handlers. It runs in an application domain whose
    // configuration is the site's Web.config, as the site's own domain reads it.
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
            }
            finally
            {
                // the link first (its target, the tests' bin, stays), then the folder
                System.Diagnostics.Process.Start("rm", "-f \"" + Path.Combine(site, "bin") + "\"").WaitForExit();
                Directory.Delete(site, true);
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
        }

        private class Context : HttpContextBase
        {
            private readonly HttpRequestBase _request;
            public Context(string path) { _request = new Request(path); }
            public override HttpRequestBase Request { get { return _request; } }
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
