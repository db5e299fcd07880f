/*
 * Serves absence view type records through the shared code/name base controller. It supplies the
 * translated page title, the controller path and the lookup grid name that the base uses, and adds
 * one JSON action that searches the records by keyword.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Criteria.Notation;
using Dorlevel.Framework.Utils.Common.Constant;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Common.Controllers
{
    public class AbsenceViewTypeController : CodeNameBaseController<AbsenceViewTypeEntity>
    {
        public override String PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangAbsence.AbsenceViewType);
            }
        }
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
      
        }

        protected override string GetControllerName()
        {
            // Relative route to the shared HRCommon area; the base controller reads it through
            // this override.
            return "../HRCommon/AbsenceViewType";
        }

        protected override string LookUpGridName
        {
            get
            {
                return "AbsenceViewTypeGridLookUp";
            }
        }

        public ActionResult GetAbsenceViewType(String text)
        {
            String query = text;
            String[] searchFields = { CommonPropertyNames.Code, CommonPropertyNames.Name };
            // Searches text in Code and Name; the fixed 1 and 10 arguments and TriState.True do
            // not come from the request, so every call passes the same values and only the keyword
            // changes.
            return Json(CommonDAO.GetPageOfEntitiesByKeyword<AbsenceViewTypeEntity>(query, searchFields, new [] { CommonPropertyNames.Code, CommonPropertyNames.Name }, 1, 10, null, (int)TriState.True));
        }
    }
}
