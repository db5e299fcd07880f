/*
 * Adapts the code/name base controller to candidate CV summaries, with Name as the sorting column
 * and two grid actions that return pages of CvSummEntity rows. Both actions add the same keyword
 * and parent filters to the grid command and query CommonDAO by filter alias, and both label the
 * result with LookUpGridName. _GetLookUp also limits rows to a single account, while _GetLookUp2
 * adds only the not-deleted filter and so returns rows from all accounts.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Common.Constant;
using static Dorlevel.Framework.Utils.Extensions.CommonExtension;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Resource;
using System;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;


namespace Dorlevel.HR.Common.Controllers
{
    public class CandidateCvController : CodeNameBaseController<CvSummEntity>
    {
        public override String PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangRecruit.Candidate);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/CandidateCv";
        }

        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get
            {
                return Common.Controllers.CodeNameSortingColumn.Name;
            }
        }

        protected override string LookUpGridName
        {
            get
            {
                return "LookUp";
            }
        }
        #region action methods

        [GridAction(EnableCustomBinding = true)]
        public override ActionResult _GetLookUp(string keyword, string parentValue, GridCommand command)
        {

            IList<SortDescriptor> sortList = null;
            // When the grid sends no sort order, the rows are sorted by the base's SortColumn in
            // ascending order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > Numeric.Zero)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>() { new SortDescriptor { Member = this.SortColumn, SortDirection = ListSortDirection.Ascending } };
            }

            // The base's AddFilterDescriptor fills the OR composite, so the fields searched by
            // keyword are set there.
            if (keyword.Assigned())
            {
                CompositeFilterDescriptor keywordFilters = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
                AddFilterDescriptor(keywordFilters.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(keywordFilters);
            }

            // A parent filter is added only when both ParentFieldName and parentValue are set, and
            // it compares the field with the raw string.
            if (ParentFieldName.Assigned() && parentValue.Assigned())
            {
                command.FilterDescriptors.Add(new FilterDescriptor(ParentFieldName, FilterOperator.IsEqualTo, parentValue));
            }

            // Anonymous requests use the configured default entity id. For a logged-in user,
            // UserInfo must be an HRUserPEntity, because otherwise the as cast gives null and
            // reading AccountUserId throws. The account is then loaded by AccountUserId, and its
            // Id is used.
            int accountId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                AccountEntity account = BaseDAO.Get<AccountEntity>((LogonDetail.Current.UserInfo as HRUserPEntity).AccountUserId);
                accountId = account.Id;
            }

            // These two filters are added last and always apply, so the keyword and parent filters
            // can only narrow rows inside the account, never reach past it.
            command.FilterDescriptors.Add(new FilterDescriptor(PropertyNames.AccountId, FilterOperator.IsEqualTo, accountId));
            command.FilterDescriptors.Add(new FilterDescriptor(PropertyNames.DeletedCv, FilterOperator.IsEqualTo, Dorlevel.HR.Entity.YesNoEnum.No));

            var gridResult = CommonDAO.GetEntitiesByFilterAlias<CvSummEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortList);
            return GridViewModel(new NGridData<CvSummEntity>(LookUpGridName, gridResult));
        }

        public virtual ActionResult LookUp2()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLookUp2(string keyword, string parentValue, GridCommand command)
        {

            IList<SortDescriptor> sortList = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > Numeric.Zero)
            {
                sortList = command.SortDescriptors;
            }
            else
            {
                sortList = new List<SortDescriptor>() { new SortDescriptor { Member = this.SortColumn, SortDirection = ListSortDirection.Ascending } };
            }

            if (keyword.Assigned())
            {
                CompositeFilterDescriptor keywordFilters = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
                AddFilterDescriptor(keywordFilters.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(keywordFilters);
            }

            if (ParentFieldName.Assigned() && parentValue.Assigned())
            {
                command.FilterDescriptors.Add(new FilterDescriptor(ParentFieldName, FilterOperator.IsEqualTo, parentValue));
            }

            // Only deleted CVs are excluded here; no account filter is applied.
            command.FilterDescriptors.Add(new FilterDescriptor(PropertyNames.DeletedCv, FilterOperator.IsEqualTo, Dorlevel.HR.Entity.YesNoEnum.No));

            var gridResult = CommonDAO.GetEntitiesByFilterAlias<CvSummEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortList);
            // Uses the same grid name, LookUp, as _GetLookUp, so both actions feed a grid under
            // one name.
            return GridViewModel(new NGridData<CvSummEntity>(LookUpGridName, gridResult));
        }
        #endregion
    }
}
