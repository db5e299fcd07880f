using System;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Debit;
using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Lists, adds, edits and deletes debit features through a Telerik grid. Every successful write
    /// answers with a script call instead of a view or redirect.
    /// </summary>
    public class DebitFeatureController : NHrController
    {
        #region Properties
        private readonly IDebitFeatureBusiness _business;

        public override string PageTitle
        {
            get { return LangEmployee.DebitFeatures.Translate(); }
        }

        protected virtual string LookUpGridName
        {
            get { return "DebitFeatureList"; }
        }

        #endregion // Properties

       

        #region Constructors
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../HRCommon/DebitFeature";
            ViewBag.LookUpGridName = LookUpGridName;
            // The digits are joined as text before parsing, so the id is 40060, not the sum 460.
            MenuItemId = Convert.ToInt32(400.ToString() + 60.ToString());
        }

        public DebitFeatureController(IDebitFeatureBusiness business)
        {
            _business = business;
        }

        #endregion // Constructors

        #region Views
        public ActionResult ListDebitFeatures()
        {
            return View();
        }

        #endregion // Views

        #region Telerik Grid Actions

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDebitFeatureList(string keyword, GridCommand command)
        {
            {
                System.Collections.Generic.IList<SortDescriptor> lstSort = null;

                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    System.Collections.Generic.List<SortDescriptor> sortDescriptors = new System.Collections.Generic.List<SortDescriptor>();
                    foreach (var item in command.SortDescriptors)
                    {
                        // The grid sorts by the displayed column but the query needs the
                        // underlying member. The descriptor is renamed in place, so the command's
                        // own sort list changes too.
                        if (item.Member == "ValueTypeDisplay")
                        {
                            item.Member = "ValueType";
                        }

                        sortDescriptors.Add(item);
                    }

                    lstSort = sortDescriptors;
                }
                else
                {
                    // With no sort from the grid, rows are ordered by Code descending.
                    lstSort = new System.Collections.Generic.List<SortDescriptor> { new SortDescriptor { Member = "Code", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
                }

                // The keyword is matched against Code and Name. Column filters and sorts pass
                // through the enum transforms for DebitFeatureEntity before becoming criteria and
                // order.
                IPagedResult<DebitFeatureDTO> entityPage = _business.GetPageOf(
                    new FilterDTO
                    {
                        Keyword = keyword,
                        KeywordSearchFields = new System.Collections.Generic.List<string> { "Code", "Name" },
                        Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<DebitFeatureEntity>().ToNCriteria(),
                        PageNo = command.Page,
                        PageSize = command.PageSize,
                        OrderList = lstSort.TransformEnumSortDescriptors<DebitFeatureEntity>().ToNOrderList()
                    });

                return PagedResultModel(entityPage);
            }
        }

        

        #endregion // Telerik Grid Actions

        #region CRUD
        public ActionResult Add()
        {
            return View(new DebitFeatureDTO());
        }

        [HttpPost]
        public ActionResult Add(DebitFeatureDTO model)
        {
            if (ModelState.IsValid)
            {
                _business.CreateAndGetId(model);
                AddSuccessNotification();
                // The grid name is written out here rather than read from LookUpGridName, so
                // overriding that property does not change this script.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "DebitFeatureList"));
            }

            // An invalid post redisplays the form with the submitted values.
            return View(model);
        }

        public ActionResult Edit(int id)
        {
            var model = _business.GetById(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(DebitFeatureDTO model)
        {
            if (ModelState.IsValid)
            {
                _business.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "DebitFeatureList"));
            }

            return View(model);
        }

        public ActionResult Delete(int id)
        {
            var model = _business.GetById(id);
            return View(model);
        }

        /// <summary>
        /// The FormCollection parameter gives this overload a signature distinct from the GET
        /// Delete(int id) above.
        /// </summary>
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            _business.DeleteById(id);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "DebitFeatureList"));
        }
        #endregion // CRUD
    }
}
