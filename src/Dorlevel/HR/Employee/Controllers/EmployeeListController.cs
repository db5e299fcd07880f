using System;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Configurations;
using Dorlevel.Framework.Core.Common;
using Dorlevel.Framework.Core.Contracts;
using Dorlevel.Framework.Core.DataAccess.Common;
using Dorlevel.Framework.Core.DTO.Common;
using Dorlevel.Framework.Core.Messages.Common;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.DataAccess;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utility.Common;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Web.UIMessages;
using Dorlevel.Framework.Core.DataAccess.MetaData;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.HR.Catalogs.Lib;


namespace Dorlevel.HR.Employee.Controllers
{
    public partial class EmployeeListController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // The menu id joins the decimal digits of the two enum values, rather than adding
            // them. For example, 2 and 15 give 215. Convert.ToInt32 throws if the joined digits
            // exceed the Int32 range.
            this.MenuItemId = Convert.ToInt32(((int)ApplicationId.EMPLOYEE).ToString() + ((int)MenuItemKeyNames.EMPLOYEE).ToString());
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.EmployeeList); }
        }

        /// <summary>
        /// Authorization uses the same application and menu-item pair as MenuItemId, and requires
        /// the Select operation.
        /// </summary>
        [NActionAuthorize(ApplicationId.EMPLOYEE, MenuItemKeyNames.EMPLOYEE, OperationType.Select)]
        public ActionResult List()
        {
            return View();
        }
    }
}
