/*
 * Serves the foreign language level pages through IdNameBaseController, giving the base class its
 * title, route, lookup grid name and a code-ordered listing; no actions are overridden.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.SystemService;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class ForeignLanguageLevelController : IdNameBaseController<ForeignLanguageLevelEntity>
    {

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.ForeignLanguage); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The two enum values are joined as text and then parsed, so values 3 and 1 would give
            // 31 rather than 4.
            MenuItemId = Convert.ToInt32(((int)ModuleTypeEnum.HumanResources).ToString() + ((int)HRModuleTypeEnum.Common).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/ForeignLanguageLevel";
        }

        /// <summary>
        /// Listings are ordered by Code rather than by Name.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn { get { return CodeNameSortingColumn.Code; } }

        protected override string LookUpGridName
        {
            get { return "ForeignLanguageLevelGridLookUp"; }
        }

        
    }
}
