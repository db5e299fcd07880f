/*
 * Returns the scenarios matching the typed text and parent value as JSON, taken from
 * ScenarioBusiness, which is disposed once the result is built.
 */
using System.Web.Mvc;
using Dorlevel.Framework.Web.Attribute;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;

namespace Dorlevel.HR.Common.Controllers
{
    public class ScenarioDTOController : NHrController
    {
        public ActionResult GetScenarios(string text, string parentValue)
        {
            using (var business = new ScenarioBusiness())
            {
                var result = business.GetPageOfScenarios(text, parentValue);

                return this.NJson(result);
            }
        }

    }
}
