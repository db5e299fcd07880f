/*
 * Binds the generic material controller base to EducationRealMaterialEntity, adds a search link to
 * ViewBag during initialization, and supplies a translated list title; everything else is
 * inherited.
 */
using System;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.Framework.Web;
using System.Web.Mvc;
using Dorlevel.HR.Business.Education;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationRealMaterialController : EducationMaterialBaseController<EducationRealMaterialEntity>
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Placed after base.Initialize since Url only exists once MVC's Controller.Initialize
            // has run; it resolves to the Search action under the relative Education/Home path.
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.EducationRealMaterial_ListTitle);
            }
        }
    }
}
