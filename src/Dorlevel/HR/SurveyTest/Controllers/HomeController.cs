using Dorlevel.HR.Resource;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.SurveyTest;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.SurveyTest.Controllers
{
    public class HomeController : NHrController
    {
             
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangSurveyTest.Title);
            }
        }
        /// <summary>
        /// Both parameters are optional; a missing value reaches the view as 0, never null, so the
        /// view can always read them as plain ints.
        /// </summary>
        public ActionResult Default(int? selectedIndex, int? evaluationId)
        {           
            ViewBag.SelectedIndex = selectedIndex.HasValue ? selectedIndex.Value : 0;
            ViewBag.EvaluationId = evaluationId.HasValue ? evaluationId.Value : 0;
            return View();
        }

    }
}
