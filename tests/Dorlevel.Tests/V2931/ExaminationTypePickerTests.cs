using System;
using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Enums.SafetyAndHealth;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.SafetyAndHealth.Controllers;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.V2931
{
    // The examination frequency's picker (052 ExaminationFrequencyController.GetExaminationDefinition) lists the examination
    // definitions as examination types (ExaminationTypeEntity over TBLTETKIKTANIM). On the test PostgreSQL of build/test.sh.
    [Collection("PostgreSQL")]
    public class ExaminationTypePickerTests
    {
        [Fact]
        public void The_frequency_picker_finds_a_saved_examination_definition_by_its_code()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string code = "T" + DateTime.Now.Ticks % 1000000;
            using (var persister = new NPersister())
            {
                persister.Save(new ExaminationDefinitionEntity { Code = code, Name = "Odyometri " + code, ExaminationType = ExaminationTypeEnum.Health });
                persister.Commit();
            }

            var page = new StringWriter();
            var http = new HttpContext(new HttpRequest("", "http://localhost/SafetyAndHealth/ExaminationFrequency/GetExaminationDefinition", ""), new HttpResponse(page));
            var controller = new ExaminationFrequencyController();
            controller.ControllerContext = new ControllerContext(new RequestContext(new HttpContextWrapper(http), new RouteData()), controller);
            controller.GetExaminationDefinition(code, "").ExecuteResult(controller.ControllerContext);

            Assert.Contains("Odyometri " + code, page.ToString());
        }
    }
}
