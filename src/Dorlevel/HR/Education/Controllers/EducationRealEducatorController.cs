/*
 * Binds the generic educator controller base to EducationRealEducatorEntity and supplies a
 * translated page title; all other behaviour is inherited from EducationEducatorBaseController.
 */
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.Framework.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Business.Education;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducationRealEducatorController : EducationEducatorBaseController<EducationRealEducatorEntity>
    {
        /// <summary>
        /// Only defers to the base, so per-request setup matches the base controller's.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        public override string PageTitle
        {
            get
            {
                // Translated on every read rather than cached.
                return NLanguageResource.Translate(LangEducation.EducationRealRecordTitle);
            }
        }
    }
}
