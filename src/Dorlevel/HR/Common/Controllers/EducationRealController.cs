using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Entity.General;
using Dorlevel.Framework.Persister.Sql.Dialect;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.DAO;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class EducationRealController : CodeNameBaseController<EducationRealEntity>
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.EducationFaculty); }
        }
        protected override string GetControllerName()
        {
            return "../HRCommon/EducationReal";
        }
        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get { return CodeNameSortingColumn.Name; }
        }
        protected override string LookUpGridName
        {
            get { return "EducationPlanGridLookUp"; }
        }

        /// <summary>
        /// Custom binding means paging, sorting and filtering are done here by the query, not by
        /// the grid on rows already returned.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public override ActionResult _GetLookUp(string keyword, string parentValue, GridCommand command)
        {
            IList<SortDescriptor> orderList = null;


            // The null check comes before counting. With no client sort, rows are ordered
            // ascending by SortColumn.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                orderList = command.SortDescriptors;
            }
            else
            {
                orderList = new List<SortDescriptor> { new SortDescriptor { Member = this.SortColumn, SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            // The keyword matches either the record's own Name or its Education's Name. This OR
            // group is added next to any filters the grid already sent.
            if (keyword.Assigned())
            {
                CompositeFilterDescriptor filter = new CompositeFilterDescriptor();
                filter.LogicalOperator = Telerik.Web.Mvc.FilterCompositionLogicalOperator.Or;
                filter.FilterDescriptors.Add(new FilterDescriptor("Name", Telerik.Web.Mvc.FilterOperator.Contains, keyword));
                filter.FilterDescriptors.Add(new FilterDescriptor("Education.Name", Telerik.Web.Mvc.FilterOperator.Contains, keyword));
                command.FilterDescriptors.Add(filter);
            }

            // Parent filtering applies only when both a parent field name and a value are present.
            // Otherwise rows from every parent are returned.
            if (ParentFieldName.Assigned() && parentValue.Assigned())
            {
                command.FilterDescriptors.Add(new FilterDescriptor(ParentFieldName, Telerik.Web.Mvc.FilterOperator.IsEqualTo, parentValue));
            }

            var dto = CommonDAO.GetEntitiesByFilterAlias<EducationRealEntity>(command.FilterDescriptors, command.Page, command.PageSize, orderList);
            return GridViewModel(new NGridData<EducationRealEntity>(LookUpGridName, dto));
        }

    }
}
