#region

using System;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;

#endregion

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationLocationController : EducationLocationBaseController<EducationLocationEntity>
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // Base initialization must run first, because it sets up the Url helper used on the
            // next line.
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
        }

        public override string PageTitle
        {
            // The title is translated on each read, so it follows the current language resources.
            get { return NLanguageResource.Translate(LangEducation.EducationLocation); }
        }
    }
}
