/*
 * Binds the generic educator controller base to plan educator entities and adds only a translated
 * page title, leaving all request setup to the base class.
 */
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Controllers;
using Dorlevel.HR.Web.Security;
using System.Web.Mvc;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationPlanEducatorController : EducationEducatorBaseController<EducationPlanEducatorEntity>
    {
        /// <summary>
        /// Translated on every read, so the title follows the language in effect for the current
        /// request.
        /// </summary>
        public override string PageTitle => NLanguageResource.Translate(LangEducation.g_EducationPlan);

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }
    }
}
