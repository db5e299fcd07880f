using System;
using System.Web.Mvc;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Employee = Dorlevel.HR.Entity.Employee.EmployeeEntity;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Listing and lookup behaviour come from the generic id/name base controller.
    /// </summary>
    public class LanguageController : IdNameBaseController<LanguageEntity>
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.Language); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The menu id joins the module number's digits to the menu number's digits rather than
            // adding them, so module 3 and menu 12 give 312. If the joined digits exceed the Int32
            // range, Convert.ToInt32 throws OverflowException.
            MenuItemId = Convert.ToInt32(((int)MainModule.Common).ToString() + ((int)MainMenu.Common.Language).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Language";
        }

        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get { return CodeNameSortingColumn.Name; }
        }

        protected override string LookUpGridName
        {
            get { return "LanguageGridLookUp"; }
        }
    }
}
