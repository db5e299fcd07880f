using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Helper;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Lib;
using System;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class UniversityInstituteController : IdNameBaseController<UniversityInstituteEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.UniversityInstituteList);
            }
        }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // String concatenation, not arithmetic: 400 and 20 give the menu item id 40020.
            MenuItemId = Convert.ToInt32(400.ToString() + 20.ToString());
        }
        protected override string GetControllerName()
        {
            return "../HRCommon/UniversityInstitute";
        }

        /// <summary>
        /// Universities and institutes are listed by name in lookups, through this base-class
        /// override.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get { return CodeNameSortingColumn.Name; }
        }

        protected override string LookUpGridName
        {
            get { return "UniversityInstituteGridLookUp"; }
        }
    }
}
