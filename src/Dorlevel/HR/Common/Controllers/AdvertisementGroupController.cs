/*
 * Configures the shared code/name base controller for CvAdvertisementGroupEntity records under the
 * Recruit menu. It supplies the translated page title, the controller path and the lookup grid
 * name, and Initialize sets a MenuItemId.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Common.Constant;
using static Dorlevel.Framework.Utils.Extensions.CommonExtension;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.MenuOrder;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib.Location.Country;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Attributes;
using Dorlevel.Framework.Core.Security.Attributes;



namespace Dorlevel.HR.Common.Controllers
{
    public class AdvertisementGroupController : CodeNameBaseController<CvAdvertisementGroupEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangRecruit.AdvertisementGroup);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Runs after base.Initialize and builds MenuItemId by joining the string forms of the
            // Recruit module code and the AdvertisementGroup module type, then parsing the joined
            // text as one integer.
            MenuItemId = Convert.ToInt32(MenuModuleCode.Recruit.ToString() + MenuModuleType.AdvertisementGroup.ToString());

        }

        protected override string GetControllerName()
        {
            return "../HRCommon/AdvertisementGroup";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "AdvertisementGroupGridLookUp";
            }
        }
    }
}
