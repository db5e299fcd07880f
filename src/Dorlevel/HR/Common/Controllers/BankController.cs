using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System;
using System.Web.Routing;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Banks use the code/name base controller; only the title, menu item, route and lookup grid
    /// name are set here.
    /// </summary>
    public class BankController : CodeNameBaseController<BanksEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.BankList);
            }
        }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // String concatenation, not addition: "400" and "32" join and parse to the menu item
            // id 40032.
            MenuItemId = Convert.ToInt32(400.ToString() + 32.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Bank";
        }

        protected override string LookUpGridName
        {
            get { return "BankGridLookUp"; }
        }
    }
}
