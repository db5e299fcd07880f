using System;
using System.Web.Mvc;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class OperationalAreaController : IdNameBaseController<OperationalAreaEntity>
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.OperationalArea); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The id is made by joining digits, not by addition: module 3 and menu 7 give 37. Menu
            // 17 would give 317, so ids are not ordered by menu number.
            MenuItemId = Convert.ToInt32(((int)MainModule.Common).ToString() + ((int)MainMenu.Common.OperationalArea).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/OperationalArea";
        }

        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get { return CodeNameSortingColumn.Name; }
        }

        protected override string LookUpGridName
        {
            // This grid name must differ from the one in the language controller.
            get { return "OperationalAreaGridLookUp"; }
        }
    }
}
