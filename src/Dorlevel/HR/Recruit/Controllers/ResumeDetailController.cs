/*
 * Serves the resume detail edit page. Edit returns its default view with no model, and the resume
 * business service is kept in a readonly field set once by constructor injection.
 */
using System.Web.Mvc;
using Dorlevel.Framework.Base.BusinessManager;
using Dorlevel.Framework.Business.Interfaces.Core;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Core;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Recruit;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class ResumeDetailController : NHrController
    {
        private readonly IResumeBusiness _resumeBusiness;

        public ResumeDetailController(IResumeBusiness resumeBusiness)
        {
            _resumeBusiness = resumeBusiness;
        }

        public ActionResult Edit()
        {
            return View();
        }
    }
}
