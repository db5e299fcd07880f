using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public abstract class CompanyBasedCodeNameController<T> :
         CodeNameBaseController<T> where T : CodeNameEntity
    {

        protected override string ParentFieldName
        {
            get
            {
                return "EntityId";
            }

        }

        [GridAction(EnableCustomBinding = true)]
        public override ActionResult _GetLookUp(
                string keyword, string parentValue, GridCommand command)
        {
            // Uses the grid's own sort when given; otherwise falls back to ascending on
            // SortColumn.
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Any())
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor()
                    {
                        Member = SortColumn,
                        SortDirection = System.ComponentModel.ListSortDirection.Ascending
                    }
                };
            }
            if (keyword.Assigned())
            {
                // Or-composition: a row matches when any filter added by AddFilterDescriptor
                // matches the keyword.
                var compositeFilterDescriptor = new CompositeFilterDescriptor {
                    LogicalOperator = Telerik.Web.Mvc.FilterCompositionLogicalOperator.Or
                };

                AddFilterDescriptor(compositeFilterDescriptor.FilterDescriptors, keyword);
                // Appended next to the grid's existing filters, so the keyword narrows them rather
                // than replacing them.
                command.FilterDescriptors.Add(compositeFilterDescriptor);
            }
            // True only when parentValue trims to exactly "1"; null, empty and other values skip
            // the parent filter.
            bool filterByParent = ((parentValue.Assigned()) && (parentValue.Trim() != "0") && (parentValue.Trim() == "1"));
            if ((ParentFieldName.Assigned()) && (filterByParent))
            {
                // Compares ParentFieldName (EntityId by default) to the fixed value "-1", not to
                // parentValue.
                command.FilterDescriptors.Add(new FilterDescriptor(ParentFieldName, Telerik.Web.Mvc.FilterOperator.IsEqualTo, "-1"));
            }
            var data = CommonDAO.GetEntitiesByFilterAlias<T>(
               command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

            return GridViewModel(new NGridData<T>(LookUpGridName, data));
        }
    }
}
