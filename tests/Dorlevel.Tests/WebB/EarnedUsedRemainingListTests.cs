using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Telerik.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.WebB
{
    // A manager opens the earned/used/remaining leave list of the self-service portal (080
    // EarnedUsedRemainingListController._GetEarnedUsedRemainingList through EarnedUsedRemainingBusiness) with a
    // "remaining days from 5" filter: it lists the employees whose first or second manager he is and who have at least
    // 5 days left, from the leave table on the test PostgreSQL that build/test.sh starts; asked without the filter, the list still
    // holds only the employees he manages. The request runs by MVC's
    // action invoker in an application domain of its own with the site's virtual path, as the site runs it.
    [Collection("PostgreSQL")]
    public class EarnedUsedRemainingListTests
    {
        [Fact]
        public void A_manager_lists_the_employees_he_manages_first_or_second_with_the_remaining_days_asked_for()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            SiteDomain.Run("webb-eur", (EarnedUsedRemainingListRequest site) =>
            {
                Assert.Equal("70101:12,70102:6", site.List(701,
                    "{\"EarnedDayBegin\":\"\",\"EarnedDayEnd\":\"\",\"UsedDayBegin\":\"\",\"UsedDayEnd\":\"\",\"RemainingDayBegin\":\"5\",\"RemainingDayEnd\":\"\",\"LevelList\":\"\"}"));
                // asked without the filter (in the same domain: Mono crashes when a second one opens the database)
                Assert.Equal("70301:12,70302:6,70303:2", site.List(703, null));
            });
        }
    }

    public class EarnedUsedRemainingListRequest : MarshalByRefObject
    {
        // the list the manager gets: "code:remaining days" of each row, in code order (rows coded managerId * 100 + n; another manager is managerId + 1)
        public string List(int managerId, string myFilter)
        {
            // the session of a signed-on user lives in the request's thread here
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            NPersisterTests.ConfigureTestDatabase();

            using (var persister = new NPersister())
            {
                persister.Save(new B2ECalculatedAbsenteeAllEntity { Code = managerId * 100 + 1, Name = "Ayşe", Surname = "Kaya", DeservedDays = 14, UsedDays = 2, RemainingDays = 12, ManagerId = managerId, Level = 1 });
                persister.Save(new B2ECalculatedAbsenteeAllEntity { Code = managerId * 100 + 2, Name = "Can", Surname = "Demir", DeservedDays = 20, UsedDays = 14, RemainingDays = 6, ManagerId = managerId + 1, SecondManagerId = managerId, Level = 2 });
                persister.Save(new B2ECalculatedAbsenteeAllEntity { Code = managerId * 100 + 3, Name = "Ece", Surname = "Yıldız", DeservedDays = 14, UsedDays = 12, RemainingDays = 2, ManagerId = managerId, Level = 1 });
                persister.Save(new B2ECalculatedAbsenteeAllEntity { Code = managerId * 100 + 4, Name = "Mert", Surname = "Şahin", DeservedDays = 20, UsedDays = 0, RemainingDays = 20, ManagerId = managerId + 1, Level = 1 });
                persister.Commit();
            }

            LogonDetail.Current.IsAuthenticated = true;
            LogonDetail.Current.UserInfo = new HRUserPEntity { EmployeeId = managerId };

            var controller = new Dorlevel.HR.B2E.Controllers.EarnedUsedRemainingListController();
            var http = new HttpContext(new HttpRequest("", "http://localhost/B2E/EarnedUsedRemainingList/_GetEarnedUsedRemainingList",
                "page=1&size=10&orderBy=Code-asc" + (myFilter == null ? "" : "&myFilter=" + HttpUtility.UrlEncode(myFilter))), new HttpResponse(TextWriter.Null))
            {
                User = new GenericPrincipal(new GenericIdentity("manager"), new string[0])
            };
            SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("webb-eur", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = http;
            var routeData = new RouteData();
            routeData.Values["controller"] = "EarnedUsedRemainingList";
            routeData.Values["action"] = "_GetEarnedUsedRemainingList";
            var invoker = new SiteDomain.CapturingInvoker();
            controller.ActionInvoker = invoker;
            ((IController)controller).Execute(new RequestContext(new HttpContextWrapper(http), routeData));

            var grid = (GridModel)((ViewResult)invoker.Result).Model;
            return string.Join(",", grid.Data.Cast<B2ECalculatedAbsenteeDTO>().Select(row => row.Code + ":" + row.RemainingDays));
        }
    }
}
