using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Linq;
using Xunit;

namespace Dorlevel.Tests.Reporting
{
    // The HR site hosts the reporting module (NHrApplication adds DesignController's views; the code's own URLs are
    // ../Reporting/Design and ../Reporting/Print): its URLs resolve, through the site's routings of web/Web.config, to 054's
    // Design and Print controllers (not to 036's PrintController that derives from it, nor to no route at all).
    [Collection("MVC")]
    public class ReportingRoutesTests
    {
        private class ControllerFactory : DefaultControllerFactory
        {
            static ControllerFactory()
            {
                System.Web.Compilation.BuildManager.AddReferencedAssembly(typeof(Dorlevel.Reporting.Web.Controllers.DesignController).Assembly);
            }

            public Type Resolve(RequestContext requestContext)
            {
                return GetControllerType(requestContext, (string)requestContext.RouteData.Values["controller"]);
            }
        }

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

        [Theory]
        [InlineData("/Reporting/Design/Add", typeof(Dorlevel.Reporting.Web.Controllers.DesignController))]
        [InlineData("/Reporting/Print/Add", typeof(Dorlevel.Reporting.Web.Controllers.PrintController))]
        public void A_reporting_url_resolves_to_the_reporting_controller(string path, Type controller)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !File.Exists(Path.Combine(root, "web", "Web.config")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            var routes = new RouteCollection();
            foreach (var routing in XDocument.Load(Path.Combine(root, "web", "Web.config")).Descendants("routing"))
            {
                var namespaces = routing.Descendants("namespaces").Elements("add").Select(a => (string)a.Attribute("namespace")).ToArray();
                routes.MapRoute((string)routing.Attribute("name"), (string)routing.Attribute("url"), new { controller = "Home", action = "Index" }, namespaces);
            }

            var routeData = routes.GetRouteData(new Context(path));
            Assert.NotNull(routeData);
            Assert.Equal(controller, new ControllerFactory().Resolve(new RequestContext(new Context(path), routeData)));
        }
    }
}
