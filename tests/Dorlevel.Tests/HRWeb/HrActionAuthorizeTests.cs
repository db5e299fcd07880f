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
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The HR screens' [HrActionAuthorize(module, program, operation)] decides, through HrAuthorizer and the framework's
    // rights code (NAuthorizer + DefaultAuthorizationProvider), whether the signed-on user may run the action:
    // the user's rights are those the provider loads into the rights cache at sign-on. (A signed-on user's refusal
    // names the module from the database's module list, so it is not tried here.)
    public class HrActionAuthorizeTests
    {
        public class EmployeeRecordController : Controller
        {
            [HrActionAuthorize(7, 12, OperationType.Insert)]
            public ActionResult Save()
            {
                return Content("saved");
            }
        }

        private static ActionResult Save(int userId, OperationType programRights, bool signedOn = true)
        {
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            section.Auhorization.IsActive = true;
            NAppConfiguration.Configure(section);

            SiteDomain.SetLogon(signedOn ? userId : (int?)null);
            NCache.Current.Put("UserRights" + userId, new UserAccessInfo
            {
                UserId = userId,
                ModuleRights = new Dictionary<int, UserRight> { { 7, new UserRight { ModuleNo = 7, Operation = OperationType.List } } },
                ProgRights = new Dictionary<string, UserRight> { { "7$12", new UserRight { ModuleNo = 7, ProgramNo = 12, Operation = programRights } } }
            }, TimeSpan.FromMinutes(10));

            var controller = new EmployeeRecordController();
            var http = new HttpContext(new HttpRequest("", "http://localhost/Employee/EmployeeRecord/Save", ""), new HttpResponse(TextWriter.Null));
            var routeData = new RouteData();
            routeData.Values["controller"] = "EmployeeRecord";
            routeData.Values["action"] = "Save";
            controller.ControllerContext = new ControllerContext(new HttpContextWrapper(http), routeData, controller);
            var invoker = new SiteDomain.CapturingInvoker();
            try
            {
                invoker.InvokeAction(controller.ControllerContext, "Save");
            }
            finally
            {
                SiteDomain.SetLogon(null);
            }
            return invoker.Result;
        }

        [Fact]
        public void The_save_is_refused_when_no_user_is_signed_on_in_the_session()
        {
            Assert.Throws<AuthorizationException>(() => Save(9102, OperationType.List | OperationType.Insert, signedOn: false));
        }
    }
}
