using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Extensions;
using Dorlevel.Framework.Core.Paging;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib;
using System.Web;
using Dorlevel.HR.Web.Configuration;
using System.Web.Security;
using Dorlevel.HR.DTO;
using System.Xml.Serialization;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using System.IO;

namespace Dorlevel.HR.Recruit.Controllers
{
    [NHttpAuthorization(true)]
    public class HomeController :NHrController
    {
        public ActionResult Default()
        {
            var settings = SettingsHelper.Instance.GetAll();

            var companyId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                companyId = LogonDetail.Current.CompanyId;

            ViewBag.Content1Title = RecruitSettingsHelper.Instance(companyId).Content1Title;

            return View(settings);
        }

        public ActionResult SignOut()
        {
            LogonDetail.Current.IsAuthenticated = false;
            FormsAuthentication.SignOut();
            if (HRWebConfiguration.TwitterConsumerKey.Assigned())
                TwitterController.TwitterLogOut();

            return Redirect(Url.Action("Default", "../Recruit/Home"));
        }

        public ActionResult GetCvLanguage( string text)
        {
            return NJson(BaseDAO.GetPageOfEntitiesByKeyword<CvLanguageEntity>(text, null, null, 1, 10, null, 1));
        }

        public ActionResult Menu()
        {
            return View();
        }

        public ActionResult MenuRecurit()
        {
            return View();
        }


        public ActionResult Advertisements()
        {
            var ads = AdvertisementDAO.GetAdvertisementDetails(null, HRWebConfiguration.IsRecruitPortal);
            return View(ads);
        }

        public ActionResult AdvertisementDetails(int id)
        {
            ViewBag.AdvertisementId = id;
            var ad = RecruitDAO.WebAdvertisementDetails(id);
            if (!string.IsNullOrWhiteSpace(ad.Qualifications))
            {
                ad.Qualifications = ad.Qualifications.Replace("•", "<li>");
                ad.Qualifications = ad.Qualifications.Replace("* ", "<li>");
            }
            else
                ad.Qualifications = string.Empty;
            return View(ad);
        }

        public ActionResult TwitterSearch()
        {
            return View();
        }

        public ActionResult Content1()
        {
            var companyId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                companyId = LogonDetail.Current.CompanyId;

            var entity = RecruitSettingsHelper.Instance(companyId).GetRecruitSettings();
            if (entity.Content1 == null)
                return View(entity);
            var stringLength = entity.Content1.Length;
            int takeCount = 1000;
            if (stringLength > 250)
            {
                if (stringLength < takeCount)
                    takeCount = stringLength;
                var content1 = entity.Content1.Substring(0, takeCount);
                entity.Content1 = content1 + " [...]";
                return View(entity);
            }
            else
            {
                entity.Content1 = entity.Content1 + " [...]";
                return View(entity);
            }

        }

        public ActionResult Content1Detail()
        {
            var companyId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                companyId = LogonDetail.Current.CompanyId;
            var entity = RecruitSettingsHelper.Instance(companyId).GetRecruitSettings();
            return View(entity);
        }

        public ActionResult Content2()
        {
            var companyId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                companyId = LogonDetail.Current.CompanyId;
            var entity = RecruitSettingsHelper.Instance(companyId).GetRecruitSettings();
            if (entity.Content2 == null)
                return View(entity);
            var stringLength = entity.Content2.Length;
            int takeCount = 1000;
            if (stringLength > 250)
            {
                if(stringLength < takeCount)
                    takeCount = stringLength;

                var content1 = entity.Content2.Substring(0, takeCount);
                entity.Content2 = content1 + " [...]";
                return View(entity);
            }
            else
            {
                entity.Content2 = entity.Content2 + " [...]";
               return View(entity);
            }

        }

        public ActionResult Content2Detail()
        {
            var companyId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                companyId = LogonDetail.Current.CompanyId;
            var entity = RecruitSettingsHelper.Instance(companyId).GetRecruitSettings();
            return View(entity);
        }

        public ActionResult ShowPhoto()
        {
            var companyId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
                companyId = LogonDetail.Current.CompanyId;
            var settings = RecruitSettingsHelper.Instance(companyId).GetRecruitSettings();

            if (!String.IsNullOrWhiteSpace(settings.Id.ToString()) && settings.Image.Assigned() && !settings.Image.IsEmpty())
                return File(settings.Image, "image/jpeg");

            string photoPath = System.Web.HttpContext.Current.Server.MapPath("~/Content/hrtheme/images/") + "no_picture.jpg";
            return File(System.IO.File.ReadAllBytes(photoPath), "image/jpeg");
        }

        [HttpPost]
        public JsonResult GetCompanyPhotos()
        {


            var companyId = HRWebConfiguration.DefaultEntityId;
            var documentType = CompanyDocumentTypeEnum.AnasayfaSlider;
            if (LogonDetail.Current.IsAuthenticated)
                companyId = LogonDetail.Current.CompanyId;

            var filePaths = SliderHelper.GetInstance(companyId).GetAll(documentType, companyId);

            return Json(filePaths);
        }

        public ActionResult LoadIFrame(string src)
        {
            ViewBag.Src = string.Format("http://{0}", src);
            // the frame opens only on the NDF server (its management service's host) or on the configured static domain
            if (!HRWebConfiguration.IsNDFAddress((string)ViewBag.Src))
                return new HttpStatusCodeResult(System.Net.HttpStatusCode.Forbidden);
            return View();
        }

    }
}
