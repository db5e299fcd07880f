/*
 * Provides lookup and add endpoints for survey test categories on top of IdNameBaseController,
 * reading and saving SurveyTestCategoryEntity directly through CommonDAO and BaseDAO. The lookup
 * builds Telerik filter and sort descriptors from the request. A keyword becomes an OR group of
 * field filters, and parentValue limits rows either to general entries with EntityId -1 or to the
 * logged-on company. Add applies the same parentValue rule to a new entity before saving it. A
 * separate keyword search returns a short JSON list matched on Code and Name.
 */
#region Using Directives

using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Definition;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Lib;
using YesNo = Dorlevel.HR.DTO.Enums.YesNoEnum;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Attribute;
using Telerik.Web.Mvc;
using UIBoilerplate.Web.Models;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

#endregion

namespace Dorlevel.HR.Common.Controllers
{
    public class SurveyCategoryDTOController : IdNameBaseController<SurveyTestCategoryEntity>
    {
        #region Properties

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangSurveyTest.SurveyPageTitle); }
        }

        #endregion

        #region Overrides

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/SurveyCategoryDTO";
        }

        /// <summary>
        /// The same grid name labels the lookup data and is passed to TransactionCompleted after
        /// Add.
        /// </summary>
        protected override string LookUpGridName
        {
			get { return "SurveyCategoryDTOGridLookUp"; }
        }

		protected override CodeNameSortingColumn CodeNameSortingColumn
        {
			get { return CodeNameSortingColumn.Name; }
		}

		[GridAction(EnableCustomBinding = true)]
        public override ActionResult _GetLookUp(String keyword, String parentValue, GridCommand command)
        {
            IList<SortDescriptor> orderDecriptors = null;

            // Order
            if (command.SortDescriptors.Assigned()
                && command.SortDescriptors.Count() > 0)
            {
                orderDecriptors = command.SortDescriptors;
            }
            else
            {
                orderDecriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = this.SortColumn,
                                                  SortDirection =
                                                      ListSortDirection.Ascending
                                              }
                                      };
            }

            // Filter
            if (keyword.Assigned())
            {
                // The per-field filters from AddFilterDescriptor are OR-combined, so a row matches
                // when any one field matches the keyword. The group is then added next to any
                // filters the grid already sent.
                var compositeFilter = new CompositeFilterDescriptor();

                compositeFilter.LogicalOperator = FilterCompositionLogicalOperator.Or;

                // initialize
                AddFilterDescriptor(compositeFilter.FilterDescriptors, keyword);

                // add composite filter top level
                command.FilterDescriptors.Add(compositeFilter);
            }

            //Companies filter
            if (parentValue.Assigned())
            {
                // parentValue is parsed with Convert.ToInt32, which throws on non-numeric text. A
                // value equal to YesNo.Yes selects general rows with EntityId -1; any other number
                // selects rows of the current company.
                int intParentValue = -1;
                if (Convert.ToInt32(parentValue) == (int)YesNo.Yes)
                    intParentValue = -1;
                else
                    intParentValue = LogonDetail.Current.CompanyId;
                command.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, intParentValue));
            }

            // Paging
            PageOf<SurveyTestCategoryEntity> result =
                CommonDAO.GetEntitiesByFilterAlias<SurveyTestCategoryEntity>(
                    command.FilterDescriptors, command.Page, command.PageSize, orderDecriptors);

            // The resulting page is wrapped in NGridData under LookUpGridName for the grid view
            // model.
            return GridViewModel(new NGridData<SurveyTestCategoryEntity>(LookUpGridName, result));
        }

        [HttpPost]
		public override ActionResult Add(SurveyTestCategoryEntity entity, string parentValue = "")
        {
            if (ModelState.IsValid)
            {
				if (parentValue.Assigned())
				{
					int intParentValue = -1;
					// Yes marks the category as general: EntityId is set to -1 and NoAutoEntityId
					// to true. Any other parsed number assigns the current company's id.
					if (Convert.ToInt32(parentValue) == (int)YesNo.Yes)
					{
						entity.EntityId = intParentValue;
						entity.NoAutoEntityId = true;
					}
					//save the company since the domain object entity doesn't exist in this module
					else
						entity.EntityId = LogonDetail.Current.CompanyId;
				}

                BaseDAO.Save(entity);

                AddSuccessNotification();
                return JavaScript(String.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            return View("Add", entity);
        }

        /// <summary>
        /// Searches categories by keyword over Code and Name and returns the result as JSON, using
        /// the fixed paging arguments 1 and 10.
        /// </summary>
        public ActionResult GetSurveyCategoryDTO(string text)
        {
            string search = text;
            var searchProperties = new string[] {"Code", "Name"};

            return this.Json(BaseDAO.GetPageOfEntitiesByKeyword<SurveyTestCategoryEntity>(search, searchProperties,
                                                                                   new[] {"Code", "Name"}, 1, 10));
        }

        #endregion
    }
}
