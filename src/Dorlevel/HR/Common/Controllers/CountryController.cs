using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using System;
using System.Web.Routing;

namespace Dorlevel.HR.Common.Controllers
{
    public class CountryController : IdNameBaseController<CountriesEntity>
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.CountryList);
            }
        }
        
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The parts are joined as text: "400" + "11" gives the menu item id 40011.
            MenuItemId = Convert.ToInt32(400.ToString() + 11.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Country";
        }
        
        /// <summary>
        /// Countries are listed by name in lookups.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get { return CodeNameSortingColumn.Name; }
        }

        protected override string LookUpGridName
        {
            get { return "CountryGridLookUp"; }
        }

        /// <summary>
        /// The keyword also matches the phone prefix code. It sits in the base OR group alongside
        /// the base fields.
        /// </summary>
        protected override void AddFilterDescriptor(Telerik.Web.Mvc.Infrastructure.Implementation.FilterDescriptorCollection filters, string keyword)
        {
            base.AddFilterDescriptor(filters, keyword);
            filters.Add(new Telerik.Web.Mvc.FilterDescriptor("PhonePrefixCode", Telerik.Web.Mvc.FilterOperator.Contains, keyword));
        }
    }
}
