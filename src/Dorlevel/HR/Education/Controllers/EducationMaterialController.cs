/*
 * Specializes the education material base controller for EducationMaterialEntity, giving views a
 * search link when each request starts and a translated page title.
 */
using System;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web.Control;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Education;
using Dorlevel.Framework.CustomException;



namespace Dorlevel.HR.Education.Controllers
{
    public class EducationMaterialController : Dorlevel.HR.Education.Controllers.EducationMaterialBaseController<Dorlevel.HR.Entity.Education.EducationMaterialEntity>
    {
        protected override void Initialize(RequestContext requestContext)
        {
            // The base call must run first, because MVC's Controller.Initialize creates the Url
            // helper that the next line uses.
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../Education/Home");
        }

        public override string PageTitle
        {
            // Translated on every read rather than cached.
            get { return NLanguageResource.Translate(LangEducation.EducationMaterial); }
        }

    }
}
