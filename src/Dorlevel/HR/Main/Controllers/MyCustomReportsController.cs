using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.NRL.Controllers;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Attribute;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.General;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.InOut;
using Dorlevel.HR.Lib.Messaging;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.Entity.Approval;


namespace Dorlevel.HR.Main.Controllers
{
    public class MyCustomReportsController : NRLController
    {
        public override string PageTitle
        {
            get
            {
                // Uses the shared HR page title key, not a report-specific one.
                return NLanguageResource.Translate(LangHRCommon.PageTitle);
            }
        }

        protected override string GetControllerName()
        {
            // A relative path rather than the bare controller name, stepping up one level into
            // HRMain; moving these views requires updating this string.
            return "../HRMain/MyCustomReports";
        }
    }
}
