/*
 * Controller for the locality lookup page. Everything except the page title, menu id, lookup grid
 * name and parent field comes from IdNameBaseController. The parent field "TownCode" ties each
 * locality to a town. The controller path is returned relative to the HRCommon area.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Dictionaries;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.HR.DTO.Enums;
using Employee = Dorlevel.HR.Entity.Employee.EmployeeEntity;

namespace Dorlevel.HR.Common.Controllers
{
    public class LocalityController : IdNameBaseController<LocalityEntity>
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.Locality); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Builds the menu id by joining the decimal text of the two enum values rather than
            // adding them: if the module were 3 and the menu item 12, the text "312" would become
            // 312.
            MenuItemId = Convert.ToInt32(((int)MainModule.Common).ToString() + ((int)MainMenu.Common.Locality).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Locality";
        }

        protected override string LookUpGridName
        {
            get { return "LocalityGridLookUp"; }
        }

        protected override string ParentFieldName
        {
            get { return "TownCode"; }
        }
    }
}
