using System;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.ViewData;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Lib.Helpers;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// This is an id-based definition page. Only the title, menu id, controller path, sort column
    /// and grid name are set here.
    /// </summary>
    public class HighSchoolSectionController : IdNameBaseController<HighSchoolSectionEntity>
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.HighSchoolSection); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The menu id is both enum values written as digits one after the other, so 3 and 20
            // give 320.
            MenuItemId = Convert.ToInt32(((int)HRMenu.CommonDefinition).ToString() + ((int)MenuItem.HighSchoolSection).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/HighSchoolSection";
        }

        /// <summary>
        /// Lists sort by Name rather than by code.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get { return CodeNameSortingColumn.Name; }
        }

        protected override string LookUpGridName
        {
            get { return "HighSchoolSectionGridLookUp"; }
        }
    }
}
