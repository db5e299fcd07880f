using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Paging;
using Dorlevel.Framework.Core.Sort;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.DTO.Operator;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Criteria;
using Dorlevel.Framework.Entity.Orm;
using Dorlevel.Framework.Entity.Projection;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Grid;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Catalog;
using Util = Dorlevel.Framework.Web.Util;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Business.Util;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Web.License;

namespace Dorlevel.HR.B2E.Controllers
{
    public partial class EarnedUsedRemainingListController : NHrController
    {
        //
        // GET: /EarnedUsedRemainingList/

        public ActionResult Index()
        {
            return View();
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangAbsence.PageTitleEarnedUsedRemainingList);
            }
        }

        public ActionResult List()
        {
            if (LicenseHelper.CheckOrganizationManLicense()) ViewBag.License = "true";
            else ViewBag.License = "false";

            int maxLevel = new EarnedUsedRemainingBusiness().GetMaxLevel();

            if (LogonDetail.Current.IsAuthenticated)
            {
                HRUserPEntity user = (HRUserPEntity)LogonDetail.Current.UserInfo;

                ViewBag.maxLevel = new EarnedUsedRemainingBusiness().GetDropDownLevel(user.EmployeeId, maxLevel);
            }
            else
            {
                ViewBag.maxLevel = 1;
            }

            return View();
        }
        
        public ActionResult Details(int id)
        {
            ViewBag.EmployeeAbsenteeId = id;

            return View();
        }



    }
}
