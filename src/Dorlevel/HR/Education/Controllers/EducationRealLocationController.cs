/*
 * Binds the generic location controller base to EducationRealLocationEntity, supplies a translated
 * list title, and publishes a search link for its views during initialization.
 */
using System;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess;
using System.Web.Mvc;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationRealLocationController : EducationLocationBaseController<EducationRealLocationEntity>
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Must follow base.Initialize, because MVC's Controller.Initialize is what creates the
            // Url helper; the result points at the Search action under the relative Education/Home
            // path.
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
        }
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.EducationRealLocation_ListTitle);
            }
        }
    }
}
