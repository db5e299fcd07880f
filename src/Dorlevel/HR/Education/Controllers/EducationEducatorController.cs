using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Network;
using Dorlevel.Framework.Web.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using System;
using System.Web;
using System.Web.Mvc;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationEducatorController : EducationEducatorBaseController<Dorlevel.HR.Entity.Education.EducationEducatorEntity>
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // Base initialization must run first, because it creates the Url helper used on the
            // next line.
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
        }

        public override string PageTitle
        {
            get
            {
                // The title is translated again on every read rather than cached.
                return NLanguageResource.Translate(LangEducation.educationEducatorEntity);
            }
        }
    }
}
