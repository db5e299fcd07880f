/*
 * Exposes keyword searches for survey test categories and channels as JSON. Each search passes
 * text and parentValue to its own business object and disposes that object once the result is
 * built.
 */
using System.Web.Mvc;
using Dorlevel.Framework.Web.Attribute;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.SurveyTest;

namespace Dorlevel.HR.Common.Controllers
{
    public class SurveyTestController : NHrController
    {
        public ActionResult GetSurveyTestCategoryByKeyword(string text, string parentValue)
        {
            using (var business = new SurveyTestCategoryBusiness())
            {
                var result = business.GetSurveyTestCategoryByKeyword(text, parentValue);

                return this.NJson(result);
            }
        }

        /// <summary>
        /// Follows the same pattern as the category search, backed by SurveyTestChannelBusiness.
        /// </summary>
        public ActionResult GetSurveyTestChannelByKeyword(string text, string parentValue)
        {
            using (var business = new SurveyTestChannelBusiness())
            {
                var result = business.GetSurveyTestChannelByKeyword(text, parentValue);

                return this.NJson(result);
            }
        }
    }
}
