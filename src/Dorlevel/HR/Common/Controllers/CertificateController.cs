using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.Web.Routing;

namespace Dorlevel.HR.Common.Controllers
{
    public class CertificateController : IdNameBaseController<CertificateEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.CertificateList);
            }
        }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The parts are concatenated as text, so 400 and 15 give the menu item id 40015.
            MenuItemId = Convert.ToInt32(400.ToString() + 15.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Certificate";
        }

        /// <summary>
        /// Certificate lookups are ordered by name through this base-class override.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get { return CodeNameSortingColumn.Name; }
        }

        protected override string LookUpGridName
        {
            get { return "CertificateGridLookUp"; }
        }
    }
}
