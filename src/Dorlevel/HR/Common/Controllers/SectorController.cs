using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Common.Controllers
{
    public class SectorController : IdNameBaseController<SectorEntity>
    {
        public override string PageTitle => NLanguageResource.Translate(LangEmployee.Employee_Sector);

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            // The menu id is built by joining digit strings, not by adding numbers: "400" + "7"
            // gives 4007.
            MenuItemId = Convert.ToInt32(400.ToString() + 7.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Sector";
        }

        /// <summary>
        /// Lookup rows for sectors are ordered by name rather than by code.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn => CodeNameSortingColumn.Name;

        protected override string LookUpGridName
        {
            get { return "SectorGridLookUp"; }
        }
    }
}
