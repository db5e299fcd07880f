using System;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.SharedViews.Helpers.Common;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace Dorlevel.HR.Main.Controllers
{
    public class ReactiveLicenseController : NHrController
    {
        #region Views

        public ActionResult Index()
        {
            return View();
        }
        public ActionResult ReactiveLicense()
        {
            return View();
        }
        [HttpPost]
        public string ReactiveLicense(string text)
        {
            string returnMessage = "";
            try
            {
                ResultCodes reactive = SsoServiceManager.ReactiveLogoLicense();
                if (reactive == ResultCodes.OK)
                {
                    returnMessage = "Lisansınız başarıyla yenilendi.";
                }
                else
                {
                    // Failure messages start with "~ " and the success message does not, so the
                    // prefix alone separates the two outcomes in the returned string.
                    returnMessage = "~ " + "Lisans yenileme işleminiz gerçekleştirilemedi.";
                }
            }
            catch (Exception ex)
            {
                // An exception ends in the same prefixed failure text, with the exception message
                // appended directly after it.
                returnMessage = "~ " + "Lisans yenileme işleminiz gerçekleştirilemedi." + ex.Message;
            }
            return returnMessage;
        }
        #endregion
    }
}
