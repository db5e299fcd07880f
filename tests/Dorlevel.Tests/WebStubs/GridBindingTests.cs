using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Common;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.WebStubs
{
    // A user types into the bank look-up grid and pages it: the grid's ajax request (keyword, page, size, orderBy) reaches
    // the HRCommon bank controller's _GetLookUp through [GridAction], which binds the grid's values into the GridCommand;
    // the controller filters, sorts and pages the banks on the database and the grid gets {data, total} as JSON.
    // The request runs in an application domain with the site's virtual path, as in the site (see HRCommonCodeTableControllerTests).
    [Collection("PostgreSQL")]
    public class GridBindingTests
    {
        [Fact]
        public void The_bank_look_up_grid_gets_the_second_page_of_the_banks_matching_the_keyword_sorted_by_name()
        {
            if (Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG") == null)
                return;

            // the domain stays loaded: unloading a domain that opened Npgsql connections crashes Mono when the
            // next test opens one in the test runner's domain
            var site = SiteDomain.Open<BankLookUpRequest>(SiteDomain.Create("grid"));
            string[] answer = site.PageTheBankLookUp();

            // three banks match; sorted by name descending, page 2 of size 2 holds the last one; the controller's total
            // for a short page is the rows before it plus its own
            Assert.Equal(new[] { typeof(JsonResult).Name, "Akbank", "3" }, answer);
        }
    }

    public class BankLookUpRequest : MarshalByRefObject
    {
        public string[] PageTheBankLookUp()
        {
            NPersisterTests.ConfigureTestDatabase();

            string mark = "G" + new Random().Next(10000, 99999);
            BaseDAO.Save(new[]
            {
                new BanksEntity { Code = mark + "1", Name = mark + " Ziraat" },
                new BanksEntity { Code = mark + "2", Name = mark + " Akbank" },
                new BanksEntity { Code = mark + "3", Name = mark + " Garanti" },
                new BanksEntity { Code = "O" + mark.Substring(1), Name = "Other bank" }
            });

            // the grid's ajax call (jQuery marks it with X-Requested-With)
            string query = "keyword=" + mark + "&page=2&size=2&orderBy=Name-desc&X-Requested-With=XMLHttpRequest";
            Dorlevel.Tests.HRWeb.SiteDomain.SignOn();
            var signedOn = new GenericPrincipal(new GenericIdentity("admin"), new string[0]);
            var http = new HttpContext(new HttpRequest("", "http://localhost/HRCommon/Bank/_GetLookUp", query), new HttpResponse(TextWriter.Null)) { User = signedOn };
            HttpContext.Current = http;
            var routeData = new RouteData();
            routeData.Values["controller"] = "Bank";
            routeData.Values["action"] = "_GetLookUp";
            var controller = new Dorlevel.HR.Common.Controllers.BankController();
            var invoker = new SiteDomain.CapturingInvoker();
            controller.ActionInvoker = invoker;
            ((IController)controller).Execute(new RequestContext(new HttpContextWrapper(http), routeData));

            var json = invoker.Result as JsonResult;
            var data = json == null ? null : json.Data as IDictionary<string, object>;
            var rows = data == null ? new List<BanksEntity>() : ((IEnumerable)data["data"]).Cast<BanksEntity>().ToList();
            return new[]
            {
                invoker.Result == null ? "" : invoker.Result.GetType().Name,
                string.Join(",", rows.Select(b => b.Name.Substring(mark.Length + 1))),
                data == null ? "" : data["total"].ToString()
            };
        }
    }
}
