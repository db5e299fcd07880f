using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.HR.Recruit.Controllers
{
    /// <summary>
    /// Serves the account info page and its edit page; both actions return their views without a
    /// model.
    /// </summary>
    public class AccountInfoController : NHrController
    {
        /// <summary>
        /// Bu sayfa, Hesap Bilgilerim sayfasıdır
        /// </summary>
        /// <returns></returns>
        public ActionResult AccountInfo()
        {
            return View();
        }

        /// <summary>
        /// Editleme sayfası
        /// </summary>
        /// <returns></returns>
        public ActionResult AccountInfoEdit()
        {
            return View();
        }

    }
}
