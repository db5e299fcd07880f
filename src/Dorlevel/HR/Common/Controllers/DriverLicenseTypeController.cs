using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using System.Web.Routing;

namespace Dorlevel.HR.Common.Controllers
{
    public class DriverLicenseTypeController : IdNameBaseController<DriversLicenseTypeEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.DriverLicenseTypeList);
            }
        }
        
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The numbers are concatenated as strings: "400" + "29" gives the menu item id 40029.
            MenuItemId = Convert.ToInt32(400.ToString() + 29.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/DriverLicenseType";
        }

        /// <summary>
        /// Driver license types are ordered by name in lookup grids.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get { return CodeNameSortingColumn.Name; }
        }

        protected override string LookUpGridName
        {
            get { return "DriverLicenseTypeGridLookUp"; }
        }

        /// <summary>
        /// The keyword also searches DriversLicenseDescription. It is added to the base OR group,
        /// so a match in any one field is enough.
        /// </summary>
        protected override void AddFilterDescriptor(Telerik.Web.Mvc.Infrastructure.Implementation.FilterDescriptorCollection filters, string keyword)
        {
            base.AddFilterDescriptor(filters, keyword);
            filters.Add(new Telerik.Web.Mvc.FilterDescriptor("DriversLicenseDescription", Telerik.Web.Mvc.FilterOperator.Contains, keyword));
        }
    }
}
