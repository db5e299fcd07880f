using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // [HrActionAuthorize(module, program, operation)] refuses a signed-on user whose rights (loaded into the rights cache at
    // sign-on) do not hold the operation on that program, or who has no right on the module at all; the refusal's message
    // names the program from the database's module list (ModuleManager), so the test PostgreSQL of build/test.sh is needed.
    // The rights code takes its provider from the application's configuration once, at its first use (as a program does at
    // its start): the requests run in an application domain of their own, configured before that first use.
    [Collection("PostgreSQL")]
    public class HrActionAuthorizeRefusalTests
    {
        [Fact]
        public void A_user_with_only_the_list_right_or_without_the_module_is_refused_the_save()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            var setup = new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = typeof(HrActionAuthorizeRefusalTests).Assembly.Location + ".config"
            };
            // the domain stays loaded: unloading a domain that opened Npgsql connections crashes Mono (see GridBindingTests)
            AppDomain domain = AppDomain.CreateDomain("authorize-refusal", null, setup);
            var requests = (HrActionAuthorizeRequests)domain.CreateInstanceAndUnwrap(typeof(HrActionAuthorizeRequests).Assembly.FullName, typeof(HrActionAuthorizeRequests).FullName);

            Assert.Equal("refused", requests.Save(9103, true, (int)OperationType.List));
            Assert.Equal("refused", requests.Save(9104, false, (int)(OperationType.List | OperationType.Insert)));
            Assert.Equal("saved", requests.Save(9105, true, (int)(OperationType.List | OperationType.Insert)));
        }
    }

    public class HrActionAuthorizeRequests : MarshalByRefObject
    {
        public class EmployeeRecordController : Controller
        {
            [HrActionAuthorize(7, 12, OperationType.Insert)]
            public ActionResult Save()
            {
                return Content("saved");
            }
        }

        // "saved" when the action ran, "refused" when the attribute refused it
        public string Save(int userId, bool moduleRight, int programRights)
        {
            NPersisterTests.ConfigureTestDatabase();
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            section.Auhorization.IsActive = true;
            NAppConfiguration.Configure(section);

            SiteDomain.SetLogon(userId);
            NCache.Current.Put("UserRights" + userId, new UserAccessInfo
            {
                UserId = userId,
                ModuleRights = moduleRight ? new Dictionary<int, UserRight> { { 7, new UserRight { ModuleNo = 7, Operation = OperationType.List } } } : new Dictionary<int, UserRight>(),
                ProgRights = new Dictionary<string, UserRight> { { "7$12", new UserRight { ModuleNo = 7, ProgramNo = 12, Operation = (OperationType)programRights } } }
            }, TimeSpan.FromMinutes(10));

            var controller = new EmployeeRecordController();
            var http = new HttpContext(new HttpRequest("", "http://localhost/Employee/EmployeeRecord/Save", ""), new HttpResponse(TextWriter.Null));
            var routeData = new RouteData();
            routeData.Values["controller"] = "EmployeeRecord";
            routeData.Values["action"] = "Save";
            controller.ControllerContext = new ControllerContext(new HttpContextWrapper(http), routeData, controller);
            try
            {
                return new ControllerActionInvoker().InvokeAction(controller.ControllerContext, "Save") ? "saved" : "not found";
            }
            catch (AuthorizationException)
            {
                return "refused";
            }
            finally
            {
                SiteDomain.SetLogon(null);
            }
        }
    }
}
