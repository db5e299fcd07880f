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
using Dorlevel.HR.B2E.Models;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.B2ERecruit
{
    // An employee opens his payslips in the self-service portal (080 PayrollController.Payroll, in the site's payroll
    // mode, Dorlevel): the integration that PayrollIntegrationMode picks lists his payroll periods up to his company's
    // current payroll month, newest first, with the company and registration number encrypted for the PDF link
    // (on the test PostgreSQL of build/test.sh; the request runs by MVC's invoker in the site's domain of these tests).
    [Collection("PostgreSQL")]
    public class PayrollTests
    {
        [Fact]
        public void The_payslip_list_holds_the_employees_periods_up_to_the_companys_payroll_month()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            Assert.Equal("2024-3 K91/P91-7,2024-2 K91/P91-7,2023-12 K91/P91-7", ScreenRequest.Run((PayrollRequest site) => site.Periods()));
        }
    }

    public class PayrollRequest : ScreenRequest
    {
        // "year-month company/registration number" of each period listed, decrypted
        public string Periods()
        {
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            NPersisterTests.ConfigureTestDatabase();

            int employeeId = (int)(DateTime.Now.Ticks % 100000000) + 3000;
            using (var persister = new NPersister())
            {
                if (persister.Get<CompanyEntity>("K91") == null)
                    persister.Save(new CompanyEntity { Code = "K91", Name = "Bordro A.Ş.", PayrollYear = 2024, PayrollMonth = 3 });
                foreach (var period in new[] { new[] { 2023, 12 }, new[] { 2024, 2 }, new[] { 2024, 3 }, new[] { 2024, 4 } })
                    persister.Save(new PayrollPeriodsEntity { Code = employeeId + "-" + period[0] + "-" + period[1], EmployeeId = employeeId, CompanyCode = "K91", RegistrationNumber = "P91-7", Year = period[0], Month = period[1] });
                persister.Save(new PayrollPeriodsEntity { Code = (employeeId + 1) + "-2024-1", EmployeeId = employeeId + 1, CompanyCode = "K91", RegistrationNumber = "P91-8", Year = 2024, Month = 1 });
                persister.Commit();
            }

            LogonDetail.Current.IsAuthenticated = true;
            LogonDetail.Current.UserInfo = new HRUserPEntity { EmployeeId = employeeId };

            var http = new HttpContext(new HttpRequest("", "http://localhost/B2E/Payroll/Payroll", ""), new HttpResponse(TextWriter.Null))
            {
                User = new GenericPrincipal(new GenericIdentity("employee"), new string[0])
            };
            SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("b2e-payroll", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = http;
            var routeData = new RouteData();
            routeData.Values["controller"] = "Payroll";
            routeData.Values["action"] = "Payroll";
            var controller = new Dorlevel.HR.B2E.Controllers.PayrollController();
            var invoker = new SiteDomain.CapturingInvoker();
            controller.ActionInvoker = invoker;
            ((IController)controller).Execute(new RequestContext(new HttpContextWrapper(http), routeData));

            var model = (PayrollModel)((ViewResult)invoker.Result).Model;
            return string.Join(",", model.PayrollPeriods.Cast<DorlevelPeriodInfoDTO>().Select(p =>
                p.Year + "-" + p.Month + " " + Encryption.GetAes(p.CompanyCode, false) + "/" + Encryption.GetAes(p.RegistrationNumber, false)));
        }
    }
}
