using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.SafetyAndHealth;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.SafetyAndHealth.Controllers;
using Dorlevel.HR.SafetyAndHealth.Models;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.OrgSafety
{
    // Occupational health and safety (052): a work accident is saved with the examination it opens and counted by its
    // type in the work accident rate (046 WorkAccidentDAO's query over TBLTETKIK, TBLISKAZASI and TBLTETKIKTANIM); the
    // health examination definitions are listed by the type the definition screen saves them with.
    // On the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class WorkAccidentRateTests
    {
        private static T Controller<T>(T controller, string url) where T : Controller
        {
            var http = new HttpContext(new HttpRequest("", "http://localhost/SafetyAndHealth/" + url, ""), new HttpResponse(TextWriter.Null));
            var requestContext = new RequestContext(new HttpContextWrapper(http), new RouteData());
            var routes = new RouteCollection();
            routes.MapRoute("SafetyAndHealth", "SafetyAndHealth/{controller}/{action}");
            controller.ControllerContext = new ControllerContext(requestContext, controller);
            controller.Url = new UrlHelper(requestContext, routes);
            return controller;
        }

        [Fact]
        public void A_saved_work_accident_counts_in_the_accident_rate_by_its_type()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            long unique = DateTime.Now.Ticks % 100000;
            var day = new DateTime(2090, 1, 1).AddDays(unique % 3000);
            var employee = new EmployeeEntity { EmployeeCode = "K" + unique, Name = "Mert", Surname = "Kazazede" + unique, InternalInsuranceState = '1' };
            var type = new ExaminationDefinitionEntity { Code = "D" + unique % 10000, Name = "Düşme " + unique, ExaminationType = ExaminationTypeEnum.IndustrialAccident };
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Save(type);
                persister.Commit();
            }

            var model = new WorkAccidentMapDTO
            {
                examinationDto = new ExaminationDTO { EmployeeCode = employee.EmployeeId.ToString(), Employee = new EmployeeLookUpDTO { Code = employee.EmployeeId } },
                indAccidentInfoDto = new IndustrialAccidentDTO { AccidentTypeCode = type.Code, AccidentType = new AccidentTypeEntity { Id = type.Id, Code = type.Code }, AccidentDate = day, TimeOfAccident = "10:30", WorkDone = "Raf düzenleme", OrganDefinitionCodes = new List<string>() }
            };
            var result = Controller(new WorkAccidentController(), "WorkAccident/Add").Add(model, 0, new FormCollection());

            Assert.IsAssignableFrom<RedirectResult>(result);
            using (var persister = new NPersister())
            {
                var accident = persister.CreateQuery("from IndustrialAccidentEntity a where a.AccidentTypeCode = :code").SetString("code", type.Code).List<IndustrialAccidentEntity>().Single();
                var examination = persister.Get<ExaminationEntity>(accident.ExaminationCode);
                Assert.Equal(employee.EmployeeId.ToString(), examination.EmployeeCode);
                Assert.Equal(type.Id, examination.ExaminationDefinitionId);
            }

            var rate = (JsonResult)Controller(new WorkAccidentPieChartController(), "WorkAccidentPieChart/WorkAccidentRate").WorkAccidentRate(new WorkAccidentPieChartModel { StartDate = day.AddDays(-1), EndDate = day.AddDays(1) });
            var slice = Assert.Single((IList<PieChartPercantageEntity>)rate.Data);
            Assert.StartsWith(type.Name + ": 1", slice.Source);
            Assert.Equal(100, slice.Percentage);
        }

        [Fact]
        public void A_health_examination_definition_is_listed_after_it_is_added()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "S" + DateTime.Now.Ticks % 10000000;
            var controller = Controller(new ExaminationDefinitionController(), "ExaminationDefinition/Add");
            controller.Add(new ExaminationDefinitionEntity { Code = code, Name = "Odyometri" });

            var list = Controller(new ExaminationDefinitionController(), "ExaminationDefinition/_GetExaminationDefinitionList");
            ViewResult grid;
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/SafetyAndHealth/ExaminationDefinition/_GetExaminationDefinitionList", ""), new HttpResponse(TextWriter.Null));
            try
            {
                grid = (ViewResult)list._GetExaminationDefinitionList(new Telerik.Web.Mvc.GridCommand { Page = 1, PageSize = 1000 });
            }
            finally
            {
                HttpContext.Current = null;
            }

            var rows = ((Telerik.Web.Mvc.GridModel)grid.Model).Data.Cast<ExaminationDefinitionEntity>();
            Assert.Contains(rows, d => d.Code == code && d.Name == "Odyometri");
        }
    }
}
