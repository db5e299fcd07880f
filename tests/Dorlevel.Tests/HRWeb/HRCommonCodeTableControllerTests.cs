using System;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.HR.Entity.Common;
using Xunit;

namespace Dorlevel.Tests.HRWeb
{
    // The HRCommon code tables (banks, countries, ... on CodeNameBaseController): a signed-on user opens the
    // "new code" form of one, run by MVC's action invoker as the site runs it. The request runs in an application
    // domain of its own with the site's virtual path, as a site's does: the HR web configuration and the SSO client
    // read the forms sign-in address and the SSO address when their classes load.
    public class HRCommonCodeTableControllerTests
    {
        [Fact]
        public void A_signed_on_user_opens_the_new_bank_form_with_an_empty_bank()
        {
            string[] answer = SiteDomain.Run("hrcommon", (CodeTableRequest site) => site.OpenNewBankForm());

            Assert.Equal(new[] { typeof(ViewResult).Name, typeof(BanksEntity).Name, "", "../HRCommon/Bank", "BankGridLookUp" }, answer);
        }
    }

    public class CodeTableRequest : MarshalByRefObject
    {
        public string[] OpenNewBankForm()
        {
            SiteDomain.SignOn();
            var signedOn = new GenericPrincipal(new GenericIdentity("admin"), new string[0]);
            var http = new HttpContext(new HttpRequest("", "http://localhost/HRCommon/Bank/Add", ""), new HttpResponse(TextWriter.Null)) { User = signedOn };
            var routeData = new RouteData();
            routeData.Values["controller"] = "Bank";
            routeData.Values["action"] = "Add";
            var controller = new Dorlevel.HR.Common.Controllers.BankController();
            var invoker = new SiteDomain.CapturingInvoker();
            controller.ActionInvoker = invoker;
            ((IController)controller).Execute(new RequestContext(new HttpContextWrapper(http), routeData));

            var view = invoker.Result as ViewResult;
            var bank = view != null ? view.Model as BanksEntity : null;
            return new[]
            {
                invoker.Result == null ? "" : invoker.Result.GetType().Name,
                view == null || view.Model == null ? "" : view.Model.GetType().Name,
                bank == null ? "-" : bank.Code ?? "",
                (string)controller.ViewBag.Controller,
                (string)controller.ViewBag.LookUpGridName
            };
        }
    }
}
