using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class CityController : CodeNameBaseController<CitiesEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.CityList);
            }
        }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            MenuItemId = Convert.ToInt32(400.ToString() + 12.ToString());
        }
        
        /// <summary>
        /// A city code is stored with its country code in front, so the same short code can exist
        /// once per country.
        /// </summary>
        [HttpPost]
        public override ActionResult Add(CitiesEntity entity)
        {
            // A blank code only adds an error here; the form is shown again further down, once
            // ModelState is invalid.
            if (!string.IsNullOrWhiteSpace(entity.Code))
            {
                if (RegExHelper.CheckSpecialCharacters(entity.Code))
                {
                    // Any binder error on Code is removed first, so the special-character message
                    // is the only one shown.
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.SpecialCharactersCode));
                    return View(entity);
                }
            }
            else
            {
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.Code) + " " + NLanguageResource.Translate(LangHRCommon.CodeRequired));
            }

            if (ModelState.IsValid)
            {
                // The code is prefixed with the country code before the uniqueness check. For
                // example, country "TR" and code "IST" are stored as "TR_IST".
                entity.Code = entity.CountryCode + "_" + entity.Code;
                var citiesWithSameCode = BaseDAO.Count<CitiesEntity>(t => t.Code == entity.Code);
                if (citiesWithSameCode > 0)
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.CodeSameDoing), entity.Code));
                    // Code is cleared before the form is shown again. Otherwise the prefixed value
                    // would be posted back and prefixed a second time, as in "TR_TR_IST".
                    entity.Code = string.Empty;
                    return View(entity);
                }

                entity.Save<CitiesEntity>();
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            return View("Add", entity);
        }

        [GridAction(EnableCustomBinding = true)]
        public override ActionResult _GetLookUp(string keyword, string parentValue, GridCommand command)
        {
            // With no sort from the grid, rows are ordered by SortColumn, ascending.
            IList<SortDescriptor> sortColumns = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                sortColumns = command.SortDescriptors;
            }
            else
            {
                sortColumns = new List<SortDescriptor> { new SortDescriptor { Member = SortColumn, SortDirection = ListSortDirection.Ascending } };
            }
            if (keyword.Assigned())
            {
                // The keyword filters are joined with OR, so a row matches if any one field
                // contains the keyword.
                var filter = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };

                AddFilterDescriptor(filter.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(filter);
            }

            // A parentValue of "undefined", in any letter case, counts as no country selected, so
            // no parent filter is added.
            if (ParentFieldName.Assigned() && parentValue.Assigned() && parentValue.ToLower() != "undefined")
            {
                command.FilterDescriptors.Add(new FilterDescriptor(ParentFieldName, FilterOperator.IsEqualTo, parentValue));
            }

            var citiesEntity = CommonDAO.GetEntitiesByFilterAlias<CitiesEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortColumns);
            var result = new NGridData<CitiesEntity>(LookUpGridName, citiesEntity);
            return GridViewModel(result);
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/City";
        }

        protected override string LookUpGridName
        {
            get { return "CityGridLookUp"; }
        }

        protected override string ParentFieldName
        {
            get { return "CountryCode"; }
        }

        /// <summary>
        /// Phone prefix and country name are added to the base keyword fields. They sit inside the
        /// OR group, so any one of them can match.
        /// </summary>
        protected override void AddFilterDescriptor(Telerik.Web.Mvc.Infrastructure.Implementation.FilterDescriptorCollection filters, string keyword)
        {
            base.AddFilterDescriptor(filters, keyword);
            filters.Add(new FilterDescriptor("PhonePrefix", FilterOperator.Contains, keyword));
            filters.Add(new FilterDescriptor("Country.Name", FilterOperator.Contains, keyword));
        }
    }
}
