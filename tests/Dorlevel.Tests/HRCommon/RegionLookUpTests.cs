using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // The main region look-up that the screens' main region fields call (catalog _MainRegion_HR: 057 HomeController.GetMainRegion), typed
    // into with no parent value, as a field that hangs on no other field sends it: it answers the regions that match the text. On the test
    // PostgreSQL that build/test.sh starts; the request runs in an application domain with the site's virtual path (see CodeTableTests).
    [Collection("PostgreSQL")]
    public class RegionLookUpTests
    {
        [Fact]
        public void The_main_region_look_up_answers_without_a_parent_value()
        {
            if (Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG") == null)
                return;

            string name = "Marmara" + new Random().Next(10000, 99999);
            string json = SiteDomain.Run("regions", (RegionRequests site) => site.LookUpMainRegion(name));

            Assert.Contains(name, json);
        }
    }

    public class RegionRequests : MarshalByRefObject
    {
        public string LookUpMainRegion(string name)
        {
            NPersisterTests.ConfigureTestDatabase();
            using (var persister = new NPersister())
            {
                persister.Save(new MainRegionEntity { Code = name.Substring(7), Name = name, EntityId = 1, NoAutoEntityId = true });
                persister.Commit();
            }

            SiteDomain.SignOn(); // the site lets only a signed-on user's requests through (NHttpAuthorization)
            var output = new StringWriter();
            var http = new HttpContext(new HttpRequest("", "http://localhost/HRCommon/Home/GetMainRegion", "text=" + name), new HttpResponse(output))
            {
                User = new GenericPrincipal(new GenericIdentity("admin"), new string[0])
            };
            HttpContext.Current = http;
            var routeData = new RouteData();
            routeData.Values["controller"] = "Home";
            routeData.Values["action"] = "GetMainRegion";
            ((IController)new Dorlevel.HR.Common.Controllers.HomeController()).Execute(new RequestContext(new HttpContextWrapper(http), routeData));
            return output.ToString();
        }
    }
}
