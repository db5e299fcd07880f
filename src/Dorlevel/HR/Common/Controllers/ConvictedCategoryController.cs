using System;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Telerik.Web.Mvc.Infrastructure.Implementation;
using Dorlevel.HR.Entity.Employee;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Maintains convicted categories keyed by id and name.
    /// </summary>
    public class ConvictedCategoryController : IdNameBaseController<ConvictedCategoryEntity>
    {
        #region Constructor

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.ConvictedCategory);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Joins the decimal digits of both enum values, e.g. 5 and 20 give 520, not 25.
            this.MenuItemId = Convert.ToInt32(((int)MenuItem.Def_WorkPeople).ToString() + ((int)MenuSubItem.ConvictedCategory).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/ConvictedCategory";
        }

        /// <summary>
        /// The lookup grid sorts by name instead of the base default column.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn { get { return CodeNameSortingColumn.Name; } }

        protected override string LookUpGridName
        {
            get
            {
                return "ConvictedCategoryGridLookUp";
            }
        }

        #endregion
    }
}
