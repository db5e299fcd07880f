using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.DAO; 
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using System.Linq.Expressions;
using System.Collections.Generic;
using Dorlevel.HR.DTO.General;

using Dorlevel.Framework.Resource;
using Pair = System.Collections.Generic.KeyValuePair<string, string>;
using Dorlevel.HR.Common.Controllers;
using Dorlevel.HR.Resource;
using System;
using System.Web.Routing;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Code/name controller for absence type reasons. Its lookups can be narrowed to the reasons of
    /// one absence type, given by that type's code.
    /// </summary>
    public class AbsenceTypeReasonController : CodeNameBaseController<AbsenceTypeReasonEntity>
    {
        public ActionResult Index()
        {
            return View();
        }

        #region Properties

        public override string PageTitle { get { return LangAbsence._38.Translate(); } }

        protected override string LookUpGridName { get { return "AbsenceTypeReasonGridLookUp"; } }

        #endregion

        #region Overrides

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        protected override string GetControllerName() { return "../HRCommon/AbsenceTypeReason"; }

        #endregion

        #region Posts

        [GridAction(EnableCustomBinding = true)] //Enable GridCommand binding
        public override ActionResult _GetLookUp(String keyword, String parentValue, GridCommand command)
        {
            IList<SortDescriptor> orderByList = null;
            // Client sort first, otherwise ascending on SortColumn, so that paging stays in a
            // steady order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                orderByList = command.SortDescriptors;
            }
            else
            {
                orderByList = new List<SortDescriptor>
                {
                    new SortDescriptor
                    {
                        Member = SortColumn,
                        SortDirection = ListSortDirection.Ascending
                    }
                };
            }
            if (keyword.Assigned())
            {
                // Or-grouping lets the keyword match any of the fields added by
                // AddFilterDescriptor.
                var compositeFilterDescriptor = new CompositeFilterDescriptor
                {
                    LogicalOperator = FilterCompositionLogicalOperator.Or
                }; 
                AddFilterDescriptor(compositeFilterDescriptor.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(compositeFilterDescriptor);
            }
            // ParentFieldName is always "Code", so this filter depends only on parentValue.
            // parentValue is an absence type code. It is turned into the type's id because reasons
            // are filtered by AbsenceTypeId.
            if (ParentFieldName.Assigned() && parentValue.Assigned())
            {
                var absencetype = new AbsenceType().GetDtoByCode(parentValue);
                command.FilterDescriptors.Add(new FilterDescriptor("AbsenceTypeId", FilterOperator.IsEqualTo, absencetype.AbsenceTypeId));
            }
            var pageOf = CommonDAO.GetEntitiesByFilterAlias<AbsenceTypeReasonEntity>(command.FilterDescriptors, command.Page, command.PageSize, orderByList);  
            return GridViewModel(new NGridData<AbsenceTypeReasonEntity>(LookUpGridName, pageOf));
        }
        #endregion

        /// <summary>
        /// A non-empty value here enables parent filtering in _GetLookUp.
        /// </summary>
        protected override string ParentFieldName { get { return "Code"; } }

        public ActionResult GetAbsenceTypeReason(String text, string parentValue)
        {
            Expression<Func<AbsenceTypeReasonEntity, bool>> filter = null;
            // With an empty or null parentValue the filter stays null, and reasons of every
            // absence type match the keyword.
            if(!String.IsNullOrEmpty(parentValue))
                 filter = c => c.AbsenceTypeId == new AbsenceType().GetDtoByCode(parentValue).AbsenceTypeId;
            var keyword = text;
            var filterExpr = filter;
            // Only code and name are requested, with no display column list.
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<AbsenceTypeReasonEntity>(keyword, new[]
                                                                                  {
                                                                                      AbsenceTypeReasonEntity.Properties.Code,
                                                                                      AbsenceTypeReasonEntity.Properties.Name
                                                                                  }, null, GridPageDomain.UserInterface,
                                              PageSize, filterExpr));
        }
    }
}
