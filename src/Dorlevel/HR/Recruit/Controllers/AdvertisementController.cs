/*
 * Shows job advertisements to candidates: List sends a signed-in recruit account to a view of its
 * active advertisements, and Detail renders a single advertisement by id.
 */
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Attributes.Action;
using Dorlevel.Framework.Web.Mvc;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.DTO.Recruit;

namespace Dorlevel.HR.Recruit.Controllers
{
    public class AdvertisementController : NHrController
    {
        private readonly IAdvertisementBusiness _advertisementBusiness;
        public AdvertisementController(IAdvertisementBusiness advertisementBusiness)
        {
            _advertisementBusiness = advertisementBusiness;
        }

        public ActionResult List()
        {
            int? customerId = GetRecruitAccountId();
            // Null or zero account ids redirect to Logon before anything is loaded.
            if (customerId == null || customerId == 0) return RedirectToAction("Logon", "../Recruit/Account");
            // Only the Items collection of the result reaches the view.
            var activeAdvertisements = _advertisementBusiness.GetActiveAdvertisements(customerId.Value).Items;
            return View(activeAdvertisements);
        }

        /// <summary>
        /// Detail reads no account id, so it works without signing in; a null result renders the
        /// 404 view.
        /// </summary>
        public ActionResult Detail(int id)
        {
            var detail = _advertisementBusiness.GetAdvertisementDetails(id);
            if (detail == null) return View("404");

            return View(detail);
        }
    }
}
