using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Entity.General;
using Dorlevel.Framework.Persister.Sql;
using Dorlevel.Framework.Persister.Sql.Dialect;
using Dorlevel.Framework.Persister.Sql.Mapping;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class PrizePunishmentReasonController : NHrController
    {
        private readonly IPrizePunishmentReasonBusiness _business;

        public PrizePunishmentReasonController(IPrizePunishmentReasonBusiness business)
        {
            _business = business;
        }

        #region  Action Methods

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../HRCommon/PrizePunishmentReason";
            ViewBag.LookUpGridName = LookUpGridName;
            // The parts are joined as strings, not added: "400" + "72" gives 40072, not 472.
            this.MenuItemId = Convert.ToInt32(400.ToString() + 72.ToString());
        }
        public ActionResult List()
        {
            return View();
        }

        public ActionResult LookUp()
        {
            return View();
        }        

        /// <summary>
        /// The JavaScript returned after Add, Edit and Delete refreshes the grid by this name, so
        /// it must match the grid the views render.
        /// </summary>
        protected virtual string LookUpGridName
        {
            get { return "ListPrizePunishmentReasons"; }
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangHRCommon.pageTitlePoint); }
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPrizePunishmentReasonList(string keyword, GridCommand command)
        {
            IList<SortDescriptor> orderList = null;
            // When the grid sends no sort, rows are ordered by Code descending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                orderList = command.SortDescriptors;
            }
            else
            {
                orderList = new List<SortDescriptor> { new SortDescriptor { Member = "Code", SortDirection = ListSortDirection.Descending } };
            }

            // The keyword is searched in Id, Code and Name. Paging comes straight from the grid
            // command.
            var filter = new FilterDTO
            {
                Keyword = keyword,
                KeywordSearchFields = new List<string> { "Id", "Code", "Name" },
                ExpandLevelFull = true,
                Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<PrizePunishmentReasonDTO>().ToNCriteria(),
                PageNo = command.Page,
                PageSize = command.PageSize,
                OrderList = orderList.TransformEnumSortDescriptors<PrizePunishmentReasonDTO>().ToNOrderList()
            };


            IPagedResult<PrizePunishmentReasonDTO> dto = _business.GetPageOf(filter);

            // Rows with no type get an empty type object, so code reading the type's members finds
            // blanks instead of null.
            foreach (PrizePunishmentReasonDTO prizePunishmentReason in dto.Items)
            {
                if (prizePunishmentReason.PrizePunishmentType.NotAssigned())
                {
                    prizePunishmentReason.PrizePunishmentType = new Entity.Employee.PrizePunishmentTypeEntity();
                }
            }

            return PagedResultModel(dto);

        }

        public ActionResult GetPrizePunishmentReasons(string text)
        {
            // Only these four fields are serialized to the client.
            return NJson(_business.GetByKeyword(text), new List<string>() { "Id", "Code", "Name", "Description" }, false);
        }

        #endregion

        #region Add
        public ActionResult Add()
        {
            return View(new PrizePunishmentReasonDTO());
        }

        [HttpPost]
        public ActionResult Add(PrizePunishmentReasonDTO dto, FormCollection collection)
        {
            // Invalid input re-renders the form with its errors and saves nothing.
            if (ModelState.IsValid)
            {
                _business.CreateAndGetId(dto);

                // Sonuc mesaji.
                AddSuccessNotification();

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
        public ActionResult Edit(PrizePunishmentReasonDTO dto, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                _business.Update(dto);

                // Sonuc mesaji.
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

        /// <summary>
        /// The unused FormCollection only sets this overload apart from the GET Delete(int), which
        /// takes the same id parameter.
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            _business.DeleteById(id);

            // Sonuc mesaji.
            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }
        #endregion
    }
}
