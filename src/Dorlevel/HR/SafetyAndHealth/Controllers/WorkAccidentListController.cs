using System;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;

using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Business.SafetyAndHealth;

using Telerik.Web.Mvc;

using Dorlevel.Framework.Web.DTO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Reporting.Engine.DataSource;
using System.Collections.Generic;
using Dorlevel.Framework.Web.DAO;

using Dorlevel.HR.DataAccess;
using Dorlevel.HR.Entity.Personnel;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Personnel;
using Dorlevel.HR.SafetyAndHealth.Models;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Reporting.Engine;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    public class WorkAccidentListController : NHrController
    {
        private const short SafetyAndHealthMenuCode = 403;
        private const int WorkAccidentListMenuCode = 5;

        #region Initialize Page

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/WorkAccidentList");

            #region Program Menu
            // The codes are joined as decimal text, not added: 403 and 5 give 4035. A two-digit
            // list code such as 12 would give 40312.
            MenuItemId = Convert.ToInt32(SafetyAndHealthMenuCode.ToString() + WorkAccidentListMenuCode.ToString());
            
            #endregion
        }

        #endregion

        #region PageTitle
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate((LangSafetyAndHealth.WorkAccident));
            }
        }

        #endregion

        #region List - Grid

        [NActionAuthorize(SafetyAndHealthMenuCode, WorkAccidentListMenuCode, OperationType.List)]
        public ActionResult ListWorkAccident(String code)
        {
            ViewBag.Code = code;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetWorkAccidentList(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            // If the grid sends no sort, or a null list, the default shows the newest accidents
            // first. Accidents on the same day are then ordered by time, latest first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor> { 
                    new SortDescriptor {Member = "AccidentDate", SortDirection = ListSortDirection.Descending},
                    new SortDescriptor {Member = "TimeOfAccident", SortDirection = ListSortDirection.Descending}
                };
            }
            var pageOfSafetyAndHealth = CommonDAO.GetEntitiesByFilterAlias<IndustrialAccidentEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            // The grid name "WorkAccidentList" must match the name passed to TransactionCompleted
            // after a delete.
            return GridViewModel(new NGridData<IndustrialAccidentEntity>("WorkAccidentList", pageOfSafetyAndHealth));
        }

        #endregion

        #region New - Edit - Detail
        //Yeni Kaza Ekleme Sayfası....
        public ActionResult Add(string ID)
        {
            ModelState.Clear();
            return Redirect(Url.Action("Add", "../SafetyAndHealth/WorkAccident", new { ID = ID }));
        }
        #endregion

        #region Delete

        // Kazayı Silme Sayfası...
        public ActionResult Delete(String id)
        {
            // Convert.ToInt32 turns a null id into 0 and throws FormatException for text that is
            // not a number.
            var workAccidentEntity = new IndustrialAccidentEntity() { IndustrialAcciedentId = Convert.ToInt32(id) };
            return View(workAccidentEntity);
        }

        [NActionAuthorize(SafetyAndHealthMenuCode, WorkAccidentListMenuCode, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(string id, FormCollection collection)
        {
            // The business object is disposed right after the delete. If the delete throws, no
            // success notification is added.
            using (var mapBusiness = new WorkAccidentMapBusiness())
                mapBusiness.Delete(id);

            AddSuccessNotification();
            // The script returned here tells the page that the WorkAccidentList grid's transaction
            // has finished.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "WorkAccidentList"));
        }

        #endregion

    }
}
