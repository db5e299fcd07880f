using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.SurveyTest;

namespace Dorlevel.HR.SurveyTest.Controllers
{
    public class LookUpController : NHrController
    {


        public System.Web.Mvc.ActionResult GetSurveyTestCategories(string text)
        {
            const int take = 10;

            var temp = BaseDAO.GetPageOfEntitiesByKeyword<SurveyTestCategoryEntity>(text, new[]
                    {
                        "Code",
                        "Name"
                    }, new[]
                    {
                        "Code",
                        "Name"
                    }, 1, take, null, 1);
            // Json here denies GET by default, so MVC rejects GET requests to this lookup; callers
            // must use POST.
            return Json(temp);
        }
    }
}
