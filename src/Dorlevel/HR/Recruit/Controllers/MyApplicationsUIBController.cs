/*
 * MVC controller for a candidate's applications, which lists them and deletes one by id, both
 * through the injected application business service.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Dorlevel.Framework.Web.ConfigurationHandler;
using Dorlevel.Framework.Core.BaseController;
using Dorlevel.Framework.Web;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Web.Localization;
using System.Web.SessionState;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Entity;

using Dorlevel.HR.DataAccess;
using Dorlevel.Framework.Web.Mvc.Extensions;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.DTO.Recruit.Application;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class MyApplicationsUIBController : NHrController
    {
        #region Global Variables

        private readonly ICandidateApplicationBusiness _candidateApplicationBusiness;


        #endregion Global Variables

        #region Constructor & Properties

        public MyApplicationsUIBController(ICandidateApplicationBusiness candidateApplicationBusiness)
        {
            _candidateApplicationBusiness = candidateApplicationBusiness;
        }

        #endregion Constructor & Properties

        #region Actions
        #region Actions : List

        public ActionResult List()
        {
            // Asks for a page with ExpandLevelFull set as the only filter option, and only the
            // page's Items reach the view.
            var entities = _candidateApplicationBusiness.GetPageOf(new FilterDTO() { ExpandLevelFull = true }).Items;
            return View(entities);
        }
        #endregion Actions : List

        #region Actions : Add/Edit

        [HttpPost]
        public JsonResult Delete(int id)
        {
            _candidateApplicationBusiness.DeleteById(id);
            return new JsonResult();
        }
        #endregion Actions : Add/Edit

        #endregion Actions

    }
}
