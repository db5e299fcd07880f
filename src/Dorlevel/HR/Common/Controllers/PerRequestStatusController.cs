using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Lookup, search and CRUD for personnel request statuses. All data access goes through
    /// IPerRequestStatusBusiness.
    /// </summary>
    public class PerRequestStatusController : NHrController
    {
        private readonly IPerRequestStatusBusiness _business;

        public PerRequestStatusController(IPerRequestStatusBusiness business)
        {
            _business = business;
        }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../HRCommon/PerRequestStatus";
            ViewBag.LookUpGridName = LookUpGridName;
            // The menu item id is built by joining the digits as text: "400" + "90" gives 40090.
            MenuItemId = Convert.ToInt32(400.ToString() + 90.ToString());
        }

        public ActionResult List()
        {
            return View();
        }

        public ActionResult LookUp()
        {
            return View();
        }

        protected virtual string LookUpGridName
        {
            get { return "ListPerRequestStatus"; }
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangRecruit.MNU_INCISENS_REQUEST_STATUS); }

        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPerRequestStatusList(string keyword, GridCommand command)
        {
            IList<SortDescriptor> orderList;

            // Assigned() guards against a null sort list. With no sort supplied, rows are ordered
            // by Code descending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                orderList = command.SortDescriptors;
            else
                orderList = new List<SortDescriptor> { new SortDescriptor { Member = "Code", SortDirection = System.ComponentModel.ListSortDirection.Descending } };

            // The keyword is matched against Id, Code and Name. Enum filter and sort descriptors
            // are transformed for PerReqStatusDTO before they become criteria and order lists.
            var result = _business.GetPageOf(new FilterDTO()
            {
                Keyword = keyword,
                KeywordSearchFields = new List<string>() { "Id", "Code", "Name" },
                ExpandLevelFull = true,
                Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<PerReqStatusDTO>().ToNCriteria(),
                PageNo = command.Page,
                PageSize = command.PageSize,
                OrderList = orderList.TransformEnumSortDescriptors<PerReqStatusDTO>().ToNOrderList()
            });

            return PagedResultModel<PerReqStatusDTO>(result);
        }

        public ActionResult GetPerRequestStatus(string text)
        {
            // Only the four listed properties are written to the JSON result.
            return NJson(_business.GetByKeyword(text),
                new List<string> { "Id", "Code", "Name", "Description" });
        }

        #region Add

        public ActionResult Add()
        {
            return View(new PerReqStatusDTO());
        }

        [HttpPost]
        public ActionResult Add(PerReqStatusDTO dto, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                _business.CreateAndGetId(dto);
                AddSuccessNotification();
                // The client refreshes the grid named by LookUpGridName, so overriding that
                // property changes which grid is reloaded.
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            return View("Add", dto);
        }

        #endregion

        #region Edit

        public ActionResult Edit(int id)
        {
            return View(_business.GetById(id));
        }

        [HttpPost]
        public ActionResult Edit(PerReqStatusDTO dto, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                _business.Update(dto);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            return View(dto);

        }

        #endregion

        #region Delete

        public ActionResult Delete(int id)
        {
            return View(_business.GetById(id));
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // The delete runs for the given id without any ModelState check.
            _business.DeleteById(id);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        #endregion
    }
}
