using System;
using System.Linq;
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
    /// Grid controller for the values of one debit feature. Each grid write returns the refreshed
    /// page for that feature.
    /// </summary>
    public class DebitFeatureValueController : NHrController
    {
        
        #region Constructor
        private readonly IDebitFeatureValueBusiness _business;

        public DebitFeatureValueController(IDebitFeatureValueBusiness business)
        {
            _business = business;
        }
        #endregion // Constructor

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../HRCommon/DebitFeatureValue";
            ViewBag.LookUpGridName = LookUpGridName;
            MenuItemId = Convert.ToInt32(400.ToString() + 60.ToString());
        }
        /// <summary>
        /// Overridable grid name, handed to views through ViewBag in Initialize.
        /// </summary>
        protected virtual string LookUpGridName
        {
            get { return "DebitFeatureValueList"; }
        }
        #region _GetListFunctions

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetDebitFeatureValueList(string keyword, GridCommand command, int featureCode)
        {
            // The feature filter goes into the command's own filter list before criteria are
            // built, so only values of featureCode are paged, and the command object keeps that
            // filter afterwards.
            command.FilterDescriptors.Add(new FilterDescriptor("FeatureCode", FilterOperator.IsEqualTo, featureCode));

            System.Collections.Generic.IList<SortDescriptor> lstSort = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                // Unlike the feature list, sort members are passed on without renaming.
                lstSort = command.SortDescriptors;
            }
            else
            {
                lstSort = new System.Collections.Generic.List<SortDescriptor> { new SortDescriptor { Member = "Code", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            }

            IPagedResult<DebitFeatureValueDTO> entityPage = _business.GetPageOf(
                new FilterDTO
                {
                    Keyword = keyword,
                    KeywordSearchFields = new System.Collections.Generic.List<string> { "Code", "Name" },
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<DebitFeatureValueEntity>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = lstSort.TransformEnumSortDescriptors<DebitFeatureValueEntity>().ToNOrderList()
                });

            return PagedResultModel(entityPage);
        }
        #endregion


        [GridAction(EnableCustomBinding = true)]
        public ActionResult Edit(GridCommand command, DebitFeatureValueDTO model)
        {

            if (ModelState.IsValid)
            {
                _business.Update(model);
                // The refresh uses the posted FeatureCode and no keyword, so the grid comes back
                // to the page of that feature without keyword search.
                return _GetDebitFeatureValueList(null, command, model.FeatureCode);
            }

            return View(model);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult Add(GridCommand command, DebitFeatureValueDTO model, int fc)
        {
            if (ModelState.IsValid)
            {
                // fc replaces any posted FeatureCode only after validation has passed, so
                // validation saw the posted value.
                model.FeatureCode = fc;
                _business.CreateAndGetId(model);

                return _GetDebitFeatureValueList(null, command, fc);
            }

            return View(model);
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult Delete(GridCommand command, int id, int featurecode)
        {
            if (ModelState.IsValid)
            {
                _business.DeleteById(id);
                return _GetDebitFeatureValueList(null, command, featurecode);
            }

            return View();
        }

        /// <summary>
        /// Özet özelliğine göre dropdown dolduran metod.
        /// </summary>
        /// <param name="text">Lookup üzerinden aranılan değer.</param>
        /// <param name="parentValue">Ana özellik.</param>
        /// <returns>Dropdown için text ve value içeren JSON.</returns>
        public ActionResult GetDebitFeatureValues(string text, string parentValue)
        {
            // Convert.ToInt32 turns a null parentValue into 0 and throws FormatException on
            // non-numeric text.
            var values = this._business.GetByKeyword(text, Convert.ToInt32(parentValue));
            return NJson(values);
        }

        public ActionResult GetDebitTemplates(string text, string parentValue)
        {
            var values =  DebitTemplate.GetDebitTemplates(text);
            return NJson(values);
        }

        

    }
}
