using System.Web;
using System.Web.UI;
using System.Web.Mvc;

using Telerik.Web.Mvc;

using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Web.Security.Controller;
using Dorlevel.HR.DataAccess.Base;
using Dorlevel.Framework.Core.UnitOfWorks;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.Catalog.Common;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DTO.B2E;
using Dorlevel.HR.Business.B2E;
using Dorlevel.HR.Entity.B2E;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Education requests rely on the code/name base controller, with only title, route path and
    /// lookup grid name supplied here.
    /// </summary>
    public class EducationRequestController : CodeNameBaseController<B2EEducationRequestEntity>
    {
        #region Methods

        public override string PageTitle
        {
            get
            {
                // This is translated on each access, so the title follows the current request's
                // language.
                return NLanguageResource.Translate(LangEducation.EducationDemandPageTitle);
            }
        }

        protected override string GetControllerName()
        {
            // The path is relative and points into HRCommon, not this controller's own folder.
            return "../HRCommon/EducationRequest";
        }
     
        protected override string LookUpGridName
        {
            get
            {
                return "EducationRequestGridLookUp";
            }
        }

        #endregion
    }
}
