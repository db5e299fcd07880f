/*
 * Two lookup actions each pass the caller's text to a new PeriodBusiness and return its paged
 * result through NJson, one for period templates and one for periods.
 */
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.Framework.Core.DataAccess.Result;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class PeriodTemplateLookUpController : NHrController
    {
        public ActionResult GetPeriodTemplateList(string text)
        {
            // The business object is disposed when the action returns, after NJson has built the
            // result.
            using (PeriodBusiness _business = new PeriodBusiness())
            {
                PageOf<PeriodTemplateDTO> result = _business.GetPeriodTemplateList(text);
                return NJson(result);
            }
        }

        public ActionResult GetPeriodList(string text)
        {
            // A new instance is created per request, not shared with the template action.
            using (PeriodBusiness _business = new PeriodBusiness())
            {
                PageOf<PeriodDTO> result = _business.GetPeriodList(text);
                return NJson(result);
            }
        }
    }
}
