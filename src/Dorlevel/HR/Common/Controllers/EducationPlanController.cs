using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using System.Linq;
using System.Linq.Expressions;
using NHibernate.Criterion;
using Dorlevel.Framework.Persister;
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;

namespace Dorlevel.HR.Common.Controllers
{
    public class EducationPlanController : CodeNameBaseController<EducationPlanEntity>
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.EducationPlan); }
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/EducationPlan";
        }

        protected override CodeNameSortingColumn CodeNameSortingColumn { get { return CodeNameSortingColumn.Name; } }

        protected override string LookUpGridName
        {
            get { return "EducationPlanGridLookUp"; }
        }

        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetEducationPlanLookUp(string keyword, GridCommand command, bool? searchRealized)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Any())
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                  {
                                      new SortDescriptor
                                      {
                                          Member = SortColumn,
                                          SortDirection = System.ComponentModel.ListSortDirection.Ascending
                                      }
                                  };
            }

            if (keyword.Assigned())
            {
                CompositeFilterDescriptor composite = new CompositeFilterDescriptor { LogicalOperator = Telerik.Web.Mvc.FilterCompositionLogicalOperator.Or };
                AddFilterDescriptor(composite.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(composite);
            }


            Dorlevel.Framework.Core.DataAccess.Result.PageOf<EducationPlanEntity> page;

            if (searchRealized == true)
            {
                page = CommonDAO.GetEntitiesByFilterAlias<EducationPlanEntity>(command.FilterDescriptors.ToList(), command.Page, command.PageSize, sortDescriptors);
                foreach (var item in page.PageOfResults)
                {

                    Expression<Func<EducationRealEntity, bool>> eRealFilter = i => i.EducationPlanCode == (item.Code.ToInt());
                    var educationReal = BaseDAO.GetByExpression<EducationRealEntity>(eRealFilter);
                    if (educationReal != null && educationReal.Count > 0)
                        item.PlanStatus = EducationPlanTypeEnum.RealizedEducationPlan;
                }

            }
            else
            {
                command.FilterDescriptors.Add(new Telerik.Web.Mvc.FilterDescriptor("InternalPlanStatus", FilterOperator.IsEqualTo, ((int)EducationPlanTypeEnum.NotSet).ToInt()));
                using (var persister = new NPersister())
                {
                    var criteria = persister.CreateCriteria<EducationPlanEntity>("p").Add(Subqueries.NotExists(
                        DetachedCriteria.For<EducationRealEntity>("r")
                        .Add(Restrictions.EqProperty("r.EducationPlanCode", "p.Code"))
                        .SetProjection(Projections.Property("r.EducationPlanCode"))));

                    page = CommonDAO.GetEntitiesByFilterAlias<EducationPlanEntity>(criteria, command.FilterDescriptors.ToList(), command.Page, command.PageSize, sortDescriptors);
                    foreach (var item in page.PageOfResults)
                    {
                        if (item.PlanBeginDate != null)
                            item.setDescription("[" + item.Name + "] " + item.Education.Name + " {" + item.PlanBeginDate.Value.ToShortDateString() + "}");
                    }
                }
            }


            return GridViewModel(new NGridData<EducationPlanEntity>(LookUpGridName, page));
        }
    }
}
