using System;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Interfaces.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Each code-name controller here differs only in title, menu entry, route and lookup grid
    /// name.
    /// </summary>
    public class PrizePunishmentTypeController : CodeNameBaseController<PrizePunishmentTypeEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.PrizePunishmentTypes);
            }
        }
        
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Menu id is the category's decimal digits followed by the item's, e.g. category 3 and
            // item 12 give 312. Convert.ToInt32 throws if the joined digits exceed int range.
            this.MenuItemId = Convert.ToInt32(((int)MenuCategory.Framework).ToString() + ((int)MenuItem.PrizePunishmentType).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/PrizePunishmentType";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "PrizePunishmentTypeGridLookUp";
            }
        }
    }
}
