using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.SessionState;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess.Result;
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
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            // the test domain opens the database before the site's domain does, as RecruitUIBControllerTests' (Mono crashes
            // when it first opens it after an unloaded domain did)
            using (new NPersister())
            {
            }

            SiteDomain.Run("webb-eur", (EarnedUsedRemainingListRequest site) =>
            {
                Assert.Equal("70101:12,70102:6", site.List(701,
                    "{\"EarnedDayBegin\":\"\",\"EarnedDayEnd\":\"\",\"UsedDayBegin\":\"\",\"UsedDayEnd\":\"\",\"RemainingDayBegin\":\"5\",\"RemainingDayEnd\":\"\",\"LevelList\":\"\"}"));
                // asked without the filter (in the same domain: Mono crashes when a second one opens the database)
                Assert.Equal("70301:12,70302:6,70303:2", site.List(703, null));
            });
        }

        // The list by levels (getPageOfNodes, which the action takes with the organisation licence; that stays refused here,
        // so it is called itself): every employee of the levels asked for, past the grid's page; a page of one, his two
        // employees and one of each.
        [Fact]
        public void The_list_by_levels_holds_every_employee_of_the_levels_past_one_page()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            using (var persister = new NPersister())
            {
                persister.Save(new B2ECalculatedAbsenteeAllEntity { Code = 70501, Name = "Ayşe", Surname = "Kaya", ManagerId = 705, Level = 1 });
                persister.Save(new B2ECalculatedAbsenteeAllEntity { Code = 70502, Name = "Can", Surname = "Demir", ManagerId = 705, Level = 1 });
                persister.Save(new B2ECalculatedAbsenteeAllEntity { Code = 70503, Name = "Ece", Surname = "Yıldız", ManagerId = 70501, Level = 2 });
                persister.Save(new B2ECalculatedAbsenteeAllEntity { Code = 70504, Name = "Mert", Surname = "Şahin", ManagerId = 70502, Level = 2 });
                persister.Commit();
            }
            // the grid's descriptors are read through the request's items
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/B2E/EarnedUsedRemainingList/_GetEarnedUsedRemainingList", ""), new HttpResponse(TextWriter.Null));
            var command = new GridCommand { Page = 1, PageSize = 1 };
            command.FilterDescriptors.Add(new FilterDescriptor("ManagerId", FilterOperator.IsEqualTo, 705));

            var nodes = (PageOf<B2ECalculatedAbsenteeDTO>)typeof(Dorlevel.HR.B2E.Controllers.EarnedUsedRemainingListController)
                .GetMethod("getPageOfNodes", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new Dorlevel.HR.B2E.Controllers.EarnedUsedRemainingListController(), new object[] { null, command, "705",
                    new List<SortDescriptor> { new SortDescriptor { Member = "Code" } }, new PageOf<B2ECalculatedAbsenteeDTO>(), 2, 0 });
            HttpContext.Current = null;

            Assert.Equal("70501,70502,70503,70504", string.Join(",", nodes.PageOfResults.Select(row => row.Code).OrderBy(code => code)));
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
