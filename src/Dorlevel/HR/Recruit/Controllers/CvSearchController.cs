/*
 * Serves the CV search page: a GET renders the view with no model, and a POST binds the form to
 * CvSearchModel and renders the same view with it, both marking tab 0 as selected.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Extensions;
using System.Web.Security;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Framework.Utils.Extensions;
using System.Web;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.DataAccess.Recruit;
namespace Dorlevel.HR.Recruit.Controllers
{
    public class CvSearchController : NHrController
    {
        #region Action

        #region CvSearch


        public ActionResult CvSearch()
        {
            ViewBag.SelectedTabIndex = 0;

            return View();
        }

        [HttpPost]
        public ActionResult CvSearch(CvSearchModel model)
        {
            ViewBag.SelectedTabIndex = 0;
            // Passing the bound model back makes the view show the submitted criteria; this action
            // runs no search itself.
            return View(model);
        }


        #endregion

        #endregion

    }
}
