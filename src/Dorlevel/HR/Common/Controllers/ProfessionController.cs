using System;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Common.Controllers
{
    public class ProfessionController : CodeNameBaseController<ProfessionEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Profession);
            }
        }
        
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The item's digits are appended, not added, so item 5 under category 2 gives 25, not
            // 7.
            this.MenuItemId = Convert.ToInt32(((int)MenuCategory.Framework).ToString() + ((int)MenuItem.Profession).ToString());
        }

        protected override string GetControllerName()
        {
            // The leading ../ makes this a relative path into HRCommon.
            return "../HRCommon/Profession";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "ProfessionGridLookUp";
            }
        }
    }
}
