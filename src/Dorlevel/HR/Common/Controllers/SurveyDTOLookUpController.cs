/*
 * Lookup controller for survey test entities built on the id/name base controller. It supplies the
 * title, the controller path and the lookup grid name as overrides, and adds a JSON action that
 * searches surveys by keyword over their Code and Name fields.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Record;
using Dorlevel.Framework.Record.Finder;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.LookUp;
using Dorlevel.HR.DTO.SearchEngine;
using Dorlevel.HR.DTO.Survey;
using Dorlevel.HR.DTO.SurveyTests;
using Dorlevel.HR.DTO.SurveyTests.Query;
using Dorlevel.HR.Entity.Surveys.SurveyTests;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.HR.Resource;
using System.Web.Mvc;
using System.Web.Routing;

namespace Dorlevel.HR.Common.Controllers
{
    public class SurveyDTOLookUpController:IdNameBaseController<SurveyTestEntity>
    {


        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangSurveyTest.frmSurveyTestTitle);
            }
        }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
        }

        protected override string GetControllerName()
        {
            // Returned verbatim as a relative path, so it depends on the HRCommon route staying
            // where it is.
            return "../HRCommon/SurveyDTOLookUp";
        }

        protected override string LookUpGridName
        {
            //Varsayılan grid ekranı
            get
            {
                return "SurveyLookUpGridLookUp";
            }
        }

        public ActionResult GetSurveysDTO(string text)
        {
            string searchKeyword = text;
            // Property names come from lambda expressions, so renaming Code or Name updates this
            // list at compile time.
            var searchFields = new string[] { ReflectionFinder.GetPropertyName<SurveyTestEntity>(x => x.Code), ReflectionFinder.GetPropertyName<SurveyTestEntity>(x => x.Name) };
            // Json without JsonRequestBehavior.AllowGet uses MVC's default, which refuses GET
            // requests, so callers must POST.
            return Json(BaseDAO.GetPageOfEntitiesByKeyword<SurveyTestEntity>(searchKeyword, searchFields));
        }

      

    }
}
