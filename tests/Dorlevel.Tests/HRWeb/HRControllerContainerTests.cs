using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.HR.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The site's start (NHrApplication.OnApplicationStarted -> IocBootstrapper.Configure) registers the controllers with
    // Autofac, which gives the controllers that take their I*Business in the constructor (HR Common's UnitController,
    // Recruit's AdvertisementController, ...) their business; MVC's controller factory creates them through it.
    // The site's container is one resolver for the whole test domain: the tests that set it (also WebB's RecruitUIBControllerTests) run in the "MVC" collection.
    [Collection("MVC")]
    public class HRControllerContainerTests
    {
        private class Context : HttpContextBase
        {
        }

        [Theory]
        [InlineData("Dorlevel.HR.Common.Controllers", "Unit", typeof(Dorlevel.HR.Common.Controllers.UnitController))]
        [InlineData("Dorlevel.HR.Recruit.Controllers", "Advertisement", typeof(Dorlevel.HR.Recruit.Controllers.AdvertisementController))]
        public void The_site_creates_a_controller_that_takes_its_business_in_the_constructor(string controllerNamespace, string name, System.Type controller)
        {
            Assert.IsType(controller, Create(controllerNamespace, name));
        }

        // MVC's controller factory creating the named controller of the namespace through the site's container
        internal static IController Create(string controllerNamespace, string name)
        {
            var previous = DependencyResolver.Current;
            try
            {
                // the host references the site's bin assemblies; here the library is the one
                System.Web.Compilation.BuildManager.AddReferencedAssembly(typeof(IocBootstrapper).Assembly);
                IocBootstrapper.Configure();

                var routeData = new RouteData();
                routeData.Values["controller"] = name;
                routeData.DataTokens["Namespaces"] = new[] { controllerNamespace };

                return new DefaultControllerFactory().CreateController(new RequestContext(new Context(), routeData), name);
            }
            finally
            {
                DependencyResolver.SetResolver(previous);
            }
        }
    }
}
