using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Main.Controllers
{
    public class HomeController : NHrController
    {
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Set after base initialization so the value is in place once the controller is ready
            // to serve actions.
            MenuItemId = 1;
        }
        public ActionResult Index()
        {
            return View();
        }

        public override string PageTitle
        {
            get
            {
                // Translated on each read, so the title follows the current language.
                return NLanguageResource.Translate(LangEmployee.HumanResources);
            }
        }
    }
}
