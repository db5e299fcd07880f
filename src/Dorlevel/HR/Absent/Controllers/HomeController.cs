using Dorlevel.Framework.Web.Mvc;
using System.Web.Mvc;

namespace Dorlevel.HR.Absent.Controllers
{
    public class HomeController : NHrController
    {
        public ActionResult Index()
        {
            return View();
        }

        /// <summary>
        /// With no view name, View() renders the view named Default.
        /// </summary>
        public ActionResult Default()
        {
            return View();
        }
    }
}
