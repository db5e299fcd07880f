using System;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Common.Controllers
{
    public class PromotionReasonController : CodeNameBaseController<PromotionReasonEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.PromotionReason);
            }
        }
        
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // base.Initialize runs first, so any MenuItemId it assigns is overwritten here.
            this.MenuItemId = Convert.ToInt32(((int)MenuCategory.Framework).ToString() + ((int)MenuItem.PromotionReason).ToString());
        }

        protected override string GetControllerName()
        {
            // Kept in line with the other HRCommon code-name controllers' paths.
            return "../HRCommon/PromotionReason";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "PromotionReasonGridLookUp";
            }
        }
    }
}
