/*
 * Serves the approval instance list page. The action returns the view without a model, and the
 * controller adds only the translated page title.
 */
namespace Dorlevel.HR.Main.Controllers
{
    #region Using Directives
    using System.Web.Mvc;

    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Core.Filtering;
    using Dorlevel.Framework.Core.Ordering;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Mvc;

    using Dorlevel.HR.Business.Approval;
    using Dorlevel.HR.DTO.Enums;
    using Dorlevel.HR.DTO.Filtering;
    using Dorlevel.HR.Entity.Enums.Approval;
    using Dorlevel.HR.Web.Mvc;
    using Telerik.Web.Mvc;
    using Dorlevel.HR.Resource;
    #endregion

    public class ApprovalInstanceController : NHrController
    {
        public override string PageTitle
        {
            // The title is translated through the language resource every time it is read.
            get { return NLanguageResource.Translate(LangHRCommon.ApprovalInstanceList); }
        }

        #region ApprovalInstanceList
        public ActionResult ListApprovalInstances()
        {
            return View();
        }
        #endregion
    }
}
