using System;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Xml.Linq;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The site's routes are the <routings> of web/Web.config (dorlevel.web), which NWebConfiguration.RegisterRoutes maps
    // with each module's controller namespace: a module's URL resolves to that module's controller, so the four
    // HomeControllers (and Employee's/SafetyAndHealth's ExaminationController) stay apart.
    [Collection("MVC")]
    public class HRModuleRoutingTests
    {
        private class ModuleControllerFactory : DefaultControllerFactory
        {
            static ModuleControllerFactory()
            {
                // the host references the site's bin assemblies for MVC's controller type cache; here the library is the one
                System.Web.Compilation.BuildManager.AddReferencedAssembly(typeof(Dorlevel.Framework.Web.Mvc.NHrController).Assembly);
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

        private static RouteCollection SiteRoutes()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (root != null && !File.Exists(Path.Combine(root, "web", "Web.config")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            Assert.NotNull(root);
            var routes = new RouteCollection();
            foreach (var routing in XDocument.Load(Path.Combine(root, "web", "Web.config")).Descendants("routing"))
            {
                var namespaces = routing.Descendants("namespaces").Elements("add").Select(a => (string)a.Attribute("namespace")).ToArray();
                routes.MapRoute((string)routing.Attribute("name"), (string)routing.Attribute("url"), new { controller = "Home", action = "Index" }, namespaces);
            }
            return routes;
        }

        [Theory]
        [InlineData("/HRMain/Home/Index", typeof(Dorlevel.HR.Main.Controllers.HomeController))]
        [InlineData("/HRMain/ProcessType/Index", typeof(Dorlevel.HR.Main.Controllers.ProcessTypeController))]
        [InlineData("/Employee/EmployeeRelative/Index", typeof(Dorlevel.HR.Employee.Controllers.EmployeeRelativeController))]
        [InlineData("/Employee/Examination/Index", typeof(Dorlevel.HR.Employee.Controllers.ExaminationController))]
        [InlineData("/HRCommon/Bank/Index", typeof(Dorlevel.HR.Common.Controllers.BankController))]
        [InlineData("/HRUser/Authorization/Index", typeof(Dorlevel.HR.User.Controllers.AuthorizationController))]
        [InlineData("/OrganizationManagement/Scenario/Index", typeof(Dorlevel.HR.OrganizationManagement.Controllers.ScenarioController))]
        [InlineData("/SafetyAndHealth/Examination/Index", typeof(Dorlevel.HR.SafetyAndHealth.Controllers.ExaminationController))]
        [InlineData("/NewPayroll/Period/Index", typeof(Dorlevel.HR.NewPayroll.Controllers.PeriodController))]
        [InlineData("/NDF/Home/Index", typeof(Dorlevel.HR.NDF.Controllers.HomeController))]
        [InlineData("/Employee/Home/Search", typeof(Dorlevel.HR.Employee.Controllers.HomeController))]
        [InlineData("/B2E/Absentee/AbsenteeRequests", typeof(Dorlevel.HR.B2E.Controllers.AbsenteeController))]
        // the reporting module's URLs (the code's own ../Reporting/Design and ../Reporting/Print) reach 054's controllers,
        // not 036's PrintController that derives from it
        [InlineData("/Reporting/Design/Add", typeof(Dorlevel.Reporting.Web.Controllers.DesignController))]
        [InlineData("/Reporting/Print/Add", typeof(Dorlevel.Reporting.Web.Controllers.PrintController))]
        public void A_modules_url_resolves_to_the_modules_controller(string path, Type controller)
        {
            var routeData = SiteRoutes().GetRouteData(new Context(path));
            Assert.NotNull(routeData);

            Assert.Equal(controller, new ModuleControllerFactory().Resolve(new RequestContext(new Context(path), routeData)));
        }
    }
}
