using Dorlevel.Framework;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Interfaces.School;
using Dorlevel.HR.Common.Models;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Common.Parameter;
using Dorlevel.HR.Entity.School;
using Dorlevel.HR.Resource;
using System;
using System.Web.Mvc;
using System.Web.Routing;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Lookup and maintenance screen for university education types. The id/name base handles
    /// listing and editing.
    /// </summary>
    public class UniversityEducationTypeController : IdNameBaseController<UniversityEducationTypeEntity>
    {

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.UniversityEducationType);
            }
        }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The menu id is the module and section texts concatenated, so both must be numeric
            // text for the conversion to succeed.
            MenuItemId = Convert.ToInt32(HRModules.Common.ToString() + HRModuleSections.UniversityEducationType.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/UniversityEducationType";
        }

        /// <summary>
        /// Education types are sorted by name instead of code.
        /// </summary>
        protected override CodeNameSortingColumn CodeNameSortingColumn { get { return CodeNameSortingColumn.Name; } }

        protected override string LookUpGridName => "UniversityEducationTypeGridLookUp";

    }
}
