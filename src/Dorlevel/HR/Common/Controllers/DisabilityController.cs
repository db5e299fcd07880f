using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.Web.Routing;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.Infrastructure.Implementation;

namespace Dorlevel.HR.Common.Controllers
{
    public class DisabilityController : IdNameBaseController<DisabilityEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.DisabilityList);
            }
        }
        
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The parts are joined as text, so 400 and 26 give the menu item id 40026.
            MenuItemId = Convert.ToInt32(400.ToString() + 26.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Disability";
        }

        /// <summary>
        /// Disabilities in lookups are ordered by name, using this override of the base
        /// controller's ordering.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get { return CodeNameSortingColumn.Name; }
        }

        protected override string LookUpGridName
        {
            get { return "DisabilityGridLookUp"; }
        }
    }
}
