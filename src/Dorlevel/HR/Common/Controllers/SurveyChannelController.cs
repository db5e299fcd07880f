/*
 * Serves the survey channel pages through IdNameBaseController. It also adds a JSON lookup that
 * searches channels by keyword over Code and Name and, when asked, keeps only general entries with
 * EntityId -1.
 */
using System;
using System.Web.Mvc;
using System.Linq.Expressions;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.General;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Common.Controllers
{
    public class SurveyChannelController : IdNameBaseController<SurveyTestChannelEntity>
    {       



        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangSurveyTest.SurveyProcesses); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // Initialize adds nothing to the base setup, so no MenuItemId is assigned.
            base.Initialize(requestContext);
           
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/SurveyChannel";
        }

        protected override string LookUpGridName
        {
            get { return "SurveyChannelGridLookUp"; }
        }

        public ActionResult GetSurveyTestChannels(string text, string parentValue)
        {
            Expression<Func<SurveyTestChannelEntity, bool>> extraFilter = null;
            // The parent value acts as a switch: exactly "1" restricts results to EntityId -1,
            // while null, empty, "01" or anything else applies no extra filter.
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
                extraFilter = c=>c.EntityId==-1;
            // The result of BaseDAO's keyword search, with paging arguments fixed at 1 and 10, is
            // returned as-is through NJson.
            var page = BaseDAO.GetPageOfEntitiesByKeyword<SurveyTestChannelEntity>(text, new[] { "Code", "Name" }, null,
                                                                         1, 10,
                                                                         extraFilter);

            return this.NJson(page);

        }
    }
}
