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
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class VisaTypeController : NHrController
    {
        private readonly IVisaTypeBusiness _business;
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.vftPageTitle); }
        }

        #region  Action Methods

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../HRCommon/VisaType";
            ViewBag.LookUpGridName = LookUpGridName;
            // The parts are joined as strings, not added: "400" + "71" gives 40071.
            this.MenuItemId = Convert.ToInt32(400.ToString() + 71.ToString());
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
        /// TransactionCompleted is called with this name after saving, so it must match the grid
        /// the views render.
        /// </summary>
        protected virtual string LookUpGridName
        {
            get { return "ListVisaTypes"; }
        }

        public VisaTypeController(IVisaTypeBusiness business)
        {
            _business = business;
        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetVisaTypeList(string keyword, GridCommand command)
        {
            IList<SortDescriptor> orderList = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                orderList = command.SortDescriptors;
            }
            else
            {
                // When the grid sends no sort, rows are ordered by Code descending.
                orderList = new List<SortDescriptor> { new SortDescriptor { Member = "Code", SortDirection = ListSortDirection.Descending } };
            }

            // Remark is searched along with Id, Code and Name.
            var filter = new FilterDTO
            {
                Keyword = keyword,
                KeywordSearchFields = new List<string> { "Id", "Code", "Name", "Remark" },
                Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<Entity.Employee.VisaTypeEntity>().ToNCriteria(),
                PageNo = command.Page,
                PageSize = command.PageSize,
                OrderList = orderList.TransformEnumSortDescriptors<Entity.Employee.VisaTypeEntity>().ToNOrderList()
            };

            var dto = _business.GetPageOf(filter);
            return PagedResultModel(dto);

        }

        public ActionResult GetVisaTypes(string text)
        {
            // Only these four fields are serialized to the client.
            return NJson(_business.GetByKeyword(text), new List<string>() { "Id", "Code", "Name", "Description" }, false);
        }

        #endregion

        #region Add

        public ActionResult Add()
        {
            return View(new VisaTypeDTO());
        }

        [HttpPost]
        public ActionResult Add(VisaTypeDTO dto, FormCollection collection)
        {
            // An empty or whitespace Code is added as an error on the Code field, so the form
            // shows it there. It also fails the validity check below.
            if (string.IsNullOrWhiteSpace(dto.Code))
            {
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.Msj_WVAdd));
            }

            if (!ModelState.IsValid)
            {
                return View("Add", dto);
            }

            // Codes must be unique on create. A duplicate is not saved, a warning naming the code
            // is queued, and the window closes without refreshing the grid.
            if (!(_business.IsExistsByCode(dto.Code)))
            {
                _business.CreateAndGetId(dto);

                // Sonuc mesaji.
                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            else
                AddWarningNotification(
                    string.Format(NLanguageResource.Translate(LangHRCommon.Msj_VT_WSaveProgress), dto.Code));

            return JavaScript("Dorlevel.Window.close();");
        }

        #endregion

        #region Edit
        public ActionResult Edit(int id)
        {
            return View(_business.GetById(id));
        }

        [HttpPost]
        public ActionResult Edit(VisaTypeDTO dto, FormCollection collection)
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
