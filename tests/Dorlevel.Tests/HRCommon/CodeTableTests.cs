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
