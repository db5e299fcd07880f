using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // The HRCommon code tables and their look-ups, on the test PostgreSQL that build/test.sh starts: a new town (057 TownController.Add
    // on IdNameBaseController) takes the next town number of its city, and the look-up that other screens call (057 HomeController
    // .GetTownByCity) answers the city's towns. The requests run in an application domain with the site's virtual path, as the
    // site's do (see HRCommonCodeTableControllerTests); the domain stays loaded (see GridBindingTests).
    [Collection("PostgreSQL")]
    public class CodeTableTests
    {
        [Fact]
        public void The_towns_of_a_city_are_numbered_in_turn_and_its_look_up_lists_them()
        {
            if (Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG") == null)
                return;

            var site = SiteDomain.Open<TownRequests>(SiteDomain.Create("towns"));
            string[] answer = site.AddTwoTownsAndLookThemUp();

            Assert.Equal(new[] { "1", "2", "Kadıköy,Üsküdar" }, answer);
        }
    }

    public class TownRequests : MarshalByRefObject
    {
        public string[] AddTwoTownsAndLookThemUp()
        {
            NPersisterTests.ConfigureTestDatabase();
            string city = "T" + new Random().Next(10000, 99999);

            new Dorlevel.HR.Common.Controllers.TownController().Add(new TownEntity { CityCode = city, Name = "Kadıköy" });
            new Dorlevel.HR.Common.Controllers.TownController().Add(new TownEntity { CityCode = city, Name = "Üsküdar" });
            var towns = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<TownEntity>(t => t.CityCode == city).OrderBy(t => t.Name).ToList();

            SiteDomain.SignOn(); // the site lets only a signed-on user's requests through (NHttpAuthorization)
            string json = Run(new Dorlevel.HR.Common.Controllers.HomeController(), "Home", "GetTownByCity", "text=&parentValue=" + city);
            return new[]
            {
                towns[0].TownCode, towns[1].TownCode,
                string.Join(",", new[] { "Kadıköy", "Üsküdar" }.Where(json.Contains))
            };
        }

        // the action run by MVC's invoker as the site runs it; its result written out
        private static string Run(Controller controller, string name, string action, string query)
        {
            var output = new StringWriter();
            var http = new HttpContext(new HttpRequest("", "http://localhost/HRCommon/" + name + "/" + action, query), new HttpResponse(output))
            {
                User = new GenericPrincipal(new GenericIdentity("admin"), new string[0])
            };
            HttpContext.Current = http;
            var routeData = new RouteData();
            routeData.Values["controller"] = name;
            routeData.Values["action"] = action;
            ((IController)controller).Execute(new RequestContext(new HttpContextWrapper(http), routeData));
            return output.ToString();
        }
    }
}

namespace Dorlevel.Tests.HRCommon
{
    // An organisation item of the HRCommon code tables (057 DepartmentController.AddDepartment hands the form's DTO to 009 DepartmentBusiness,
    // as the site's container gives it): the department is saved under the code typed in the form. On the test PostgreSQL; the site's
    // container is one resolver for the test domain: collection "MVC".
    [Collection("MVC")]
    public class OrganisationItemTests
    {
        [Fact]
        public void A_department_is_saved_under_its_code()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "D" + new Random().Next(10000, 99999);

            var previous = DependencyResolver.Current;
            try
            {
                Dorlevel.HR.Web.Mvc.IocBootstrapper.Configure();
                DependencyResolver.Current.GetService<Dorlevel.HR.Business.Interfaces.Organization.IDepartmentBusiness>()
                    .CreateAndGetId(new Dorlevel.HR.DTO.Organization.OrgDepartmentDTO { Code = code, Name = "İnsan Kaynakları", Status = 1 });
            }
            finally
            {
                DependencyResolver.SetResolver(previous);
            }

            Assert.Equal("İnsan Kaynakları", Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Dorlevel.HR.Entity.Common.OrganizationalDefinitions.DepartmentEntity>(code).Name);
        }
    }
}
