/*
 * MVC controller for the public recruitment portal: home page, job advertisements, announcements,
 * CV entry, company content pages, company photos and an embedded frame. Most actions first pick
 * an entity id, which is the signed-in user's company id or the configured default entity
 * otherwise. They then read settings or data through the injected business services, the settings
 * helpers or the data-access classes, and hand the result to a view or return JSON. Announcement
 * texts and content previews are shortened here before rendering, while the detail actions pass
 * the full settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Web.Security;
using Dorlevel.Framework.Web.Modularity;
using Dorlevel.Framework.Web.ConfigurationHandler;
using Dorlevel.Framework.Core.BaseController;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Web;
using Dorlevel.Framework.Utils.IO.Upload;
using System.Web.UI.WebControls;
using System.IO;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Web.Filters;
using Dorlevel.Framework.Web.Localization;
using System.Web.SessionState;
using Dorlevel.Framework.Web.Mvc;
using System.Net.Mail;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess;
using Dorlevel.Framework.Web.Mvc.Extensions;
using Dorlevel.HR.DataAccess.Recruit;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.Framework.Utils.Mail;
using Dorlevel.Framework.Core.FileManagement;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Framework.Web.Antixsrf;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Interfaces.Recruit.Home;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.Announcement;

namespace Dorlevel.HR.Recruit.Controllers
{
    [NHttpAuthorization(true)]
    public class HomeUIBController : NHrController
    {
        #region Global Variables
        private readonly IRecruitSettingsBusiness _recruitSettingsBusiness;
        private readonly ICvAdvertisementDetailsBusiness _cvAdvertisementDetailsBusiness;
        private readonly IAnnouncementBusiness _announcementBusiness;
        private readonly ICvBusiness _cvBusiness;
        /// <summary>
        /// Field initialisers run before the constructor body, so this is evaluated once per
        /// controller instance from the logon state at that moment; the actions below compute their
        /// own entity id instead.
        /// </summary>
        private int _entityId = LogonDetail.Current.IsAuthenticated ? LogonDetail.Current.CompanyId : HRWebConfiguration.DefaultEntityId;

        #endregion Global Variables
        #region Constructor & Properties

        public HomeUIBController(IRecruitSettingsBusiness recruitSettingsBusiness, ICvAdvertisementDetailsBusiness cvAdvertisementDetailsBusiness,ICvBusiness cvBusiness, IAnnouncementBusiness announcementBusiness)
        {
            _recruitSettingsBusiness = recruitSettingsBusiness;
            _cvAdvertisementDetailsBusiness = cvAdvertisementDetailsBusiness;
            _cvBusiness = cvBusiness;
            _announcementBusiness = announcementBusiness;
        }

        #endregion Constructor & Properties
        #region Actions
        /// <summary>
        /// Builds the home page from the global settings, plus the first content title taken from
        /// the recruit settings of the chosen entity.
        /// </summary>
        public ActionResult Default()
        {
            var settings = SettingsHelper.Instance.GetAll();

            var entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }
            ViewBag.Content1Title = RecruitSettingsHelper.Instance(entityId).Content1Title;
            return View(settings);
        }

        public ActionResult SignOut()
        {
            // The logon flag is cleared before the forms cookie is dropped, and the user is then
            // sent back to the portal home page.
            LogonDetail.Current.IsAuthenticated = false;
            FormsAuthentication.SignOut();


            return Redirect(Url.Action("Default", "../Recruit/HomeUIB"));
        }
        /// <summary>
        /// Runs the generic keyword query for CV languages with the typed text and returns the
        /// resulting page as JSON.
        /// </summary>
        public ActionResult GetCvLanguage(string text)
        {
            var result = BaseDAO.GetPageOfEntitiesByKeyword<CvLanguageEntity>(text, null, null, 1, 10, null, 1);

            return NJson(result);
        }
        #region About&Menu
        public ActionResult Menu()
        {
            return View();
        }
        public ActionResult MenuRecurit()
        {
            return View();
        }

        #endregion About&Menu
        #region Home
        public ActionResult Advertisements()
        {
            // Passes null as the first filter and the portal flag, so the list depends on whether
            // this deployment runs as the recruit portal.
            var advertisements = _cvAdvertisementDetailsBusiness.GetAdvertisementDetails(null, HRWebConfiguration.IsRecruitPortal);
            return View(advertisements);
        }

        public ActionResult Announcements(int portalType)
        {
            var entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }

            IList<AnnouncementDocumentDTO> announceDoc = null;
            IList<AnnouncementSummaryDTO> announc = null;

            // A portalType of 1 uses the B2E setting, and any other value uses the recruit setting
            // of the default entity, not the signed-in company. When the setting is off, both
            // lists stay null and the view gets an empty root object.
            if ((portalType == 1) ? SettingsHelper.Instance.ShowAnnouncementsOnB2E : RecruitSettingsHelper.Instance(HRWebConfiguration.DefaultEntityId).ShowAnnouncementOnRecruit)
            {

                announc = _announcementBusiness.GetAnnouncements(portalType, entityId);
                announceDoc = new List<AnnouncementDocumentDTO>();
                foreach (var item in announc)
                {
                    if (item.AnnouncementText != null)
                    {

                        // Encoded angle brackets are decoded first so that the next step also
                        // removes tags that were stored HTML-encoded; in the reverse order those
                        // tags would stay in the text.
                        var newText = System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Replace(item.AnnouncementText, "(\\&lt;)", "<"), "(\\&gt;)", ">");
                        // The non-greedy pattern removes each tag on its own, so "<b>Hi</b> all"
                        // becomes "Hi all" rather than losing everything between the first "<" and
                        // the last ">".
                        newText = System.Text.RegularExpressions.Regex.Replace(newText, "<.*?>", String.Empty);
                        newText = System.Text.RegularExpressions.Regex.Replace(newText, "&amp;nbsp;", " ");
                        // Caps the plain text at 199 characters. A 250-character text keeps its
                        // first 199 characters, while a 150-character text is kept whole.
                        if (newText.Length < 199)
                        {
                            item.AnnouncementText = newText;
                        }
                        else
                        {
                            item.AnnouncementText = newText.Substring(0, 199);
                        }
                    }

                    var myItemList = new List<AnnouncementDocumentDTO>();
                    // Documents of every announcement are collected into one flat list that is
                    // sent alongside the announcements.
                    foreach (var subitem in _announcementBusiness.GetAnnouncementDocuments(item.AnnouncementId))
                    {
                        announceDoc.Add(subitem);
                    }
                }
            }
            return View(new AnnouncementRootDTO() { announcements = announc, documents = announceDoc });
        }
        public ActionResult Slider()
        {
            return View();
        }

        public ActionResult CreateEditCv()
        {

            if (LogonDetail.Current.IsAuthenticated)
            {
                var activeUser = LogonDetail.Current.UserInfo as HRUserPEntity;
                // A CV lookup happens only for a signed-in user with an account user id; in every
                // other case the view receives an empty CvDTO and HasActiveCv is false.
                var activeCv = activeUser.AccountUserId.HasValue ? _cvBusiness.GetActiveCV(activeUser.AccountUserId.Value) : null;
                if (activeCv != null)
                {
                    ViewBag.HasActiveCv = true;
                    return View(activeCv);
                }
                else
                {
                    ViewBag.HasActiveCv = false;
                }
            }
            else
            {
                ViewBag.HasActiveCv = false;
            }

            return View(new CvDTO());
        }

        public ActionResult AdvertisementDetails(int id)
        {
            ViewBag.AdvertisementId = id;
            var advertisement = RecruitDAO.WebAdvertisementDetails(id);
            // Bullet characters and "* " markers become "<li>" tags for the view, and a blank
            // value is turned into an empty string so the view never receives null.
            if (!string.IsNullOrWhiteSpace(advertisement.Qualifications))
            {
                advertisement.Qualifications = advertisement.Qualifications.Replace("•", "<li>");
                advertisement.Qualifications = advertisement.Qualifications.Replace("* ", "<li>");
            }
            else
            {
                advertisement.Qualifications = String.Empty;
            }

            // With no city name stored, the names are built from the advertisement's city links.
            // Each city code must match at least one city record, since First() throws otherwise.
            if (string.IsNullOrEmpty(advertisement.CityName))
            {
                var cityCodeList = BaseDAO.GetByExpression<CvAdvertisementCitiesEntity>(i => i.AdvertisementId == advertisement.AdvertisementId);
                var cityNameList = cityCodeList.Select(item => BaseDAO.GetByExpression<CitiesEntity>(i => i.Code == item.CityCode).First());
                foreach (var cityName in cityNameList)
                {
                    advertisement.CityName += cityName.Name + ", ";
                }
                if (!string.IsNullOrEmpty(advertisement.CityName))
                {
                    // Drops the trailing ", " added by the loop, so cities A and B give "A, B".
                    advertisement.CityName = advertisement.CityName.Remove(advertisement.CityName.Length - 2);
                }
            }


            return View(advertisement);
        }

        public ActionResult TwitterSearch()
        {
            return View();
        }
        #endregion Home

        #region ContentPages

        /// <summary>
        /// Shows a preview of the first content text and leaves a null text unchanged. Text over
        /// 250 characters is cut to at most 1000 characters, so 1500 characters keep 1000 and 600
        /// characters keep all 600. Shorter text is kept whole, and " [...]" is appended in every
        /// non-null case.
        /// </summary>
        public ActionResult Content1()
        {
            var entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }

            var settings = _recruitSettingsBusiness.GetRecruitSettings(entityId);
            if (settings.Content1 == null)
            {
                return View(settings);
            }
            var lengthOfContentString = settings.Content1.Length;
            var length = 1000;
            if (lengthOfContentString > 250)
            {
                if (lengthOfContentString < length)
                {
                    length = lengthOfContentString;
                }
                var subContentOfString = settings.Content1.Substring(0, length);
                settings.Content1 = subContentOfString + " [...]";
                return View(settings);
            }
            else
            {
                settings.Content1 += " [...]";
            }
            return View(settings);

        }

        /// <summary>
        /// Returns the full recruit settings without shortening, for the detail page of the first
        /// content.
        /// </summary>
        public ActionResult Content1Detail()
        {
            var entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }
            var entity = RecruitSettingsHelper.Instance(entityId).GetRecruitSettings();
            return View(entity);
        }

        /// <summary>
        /// Same preview rule as Content1, except that the settings are read through the recruit
        /// settings helper rather than the business service.
        /// </summary>
        public ActionResult Content2()
        {
            var entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }

            var settings = RecruitSettingsHelper.Instance(entityId).GetRecruitSettings();
            if (settings.Content2 == null)
            {
                return View(settings);
            }
            var lengthOfContentString = settings.Content2.Length;
            var length = 1000;
            if (lengthOfContentString > 250)
            {
                if (lengthOfContentString < length)
                {
                    length = lengthOfContentString;
                }
                var subContentOfString = settings.Content2.Substring(0, length);
                settings.Content2 = subContentOfString + " [...]";
                return View(settings);
            }
            else
            {
                settings.Content2 += " [...]";
            }
            return View(settings);
        }

        public ActionResult Content2Detail()
        {

            var entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }
            var entity = RecruitSettingsHelper.Instance(entityId).GetRecruitSettings();
            return View(entity);
        }

        /// <summary>
        /// Streams the stored company image as JPEG when one is present; otherwise it reads the
        /// theme's no_picture.jpg from disk and returns that instead.
        /// </summary>
        public ActionResult ShowPhoto()
        {
            var entityId = HRWebConfiguration.DefaultEntityId;
            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }
            var setting = RecruitSettingsHelper.Instance(entityId).GetRecruitSettings();
            if (!string.IsNullOrWhiteSpace(setting.Id.ToString()) && setting.Image.Assigned() && !setting.Image.IsEmpty())
            {
                return File(setting.Image, "image/jpeg");
            }

            string NoPicturePath = System.Web.HttpContext.Current.Server.MapPath("~/Content/hrtheme/images/") + "no_picture.jpg";
            return File(System.IO.File.ReadAllBytes(NoPicturePath), "image/jpeg");

        }

        /// <summary>
        /// POST only; returns as JSON the slider image URLs of the chosen entity that have the
        /// ImageUrl document type.
        /// </summary>
        [HttpPost]
        public JsonResult GetCompanyPhotos()
        {
            var entityId = HRWebConfiguration.DefaultEntityId;

            var documentType = CompanyDocumentTypeEnum.ImageUrl;

            if (LogonDetail.Current.IsAuthenticated)
            {
                entityId = LogonDetail.Current.CompanyId;
            }
            var photoUrls = SliderHelper.GetInstance(entityId).GetAll(documentType, entityId);
            return Json(photoUrls);
        }

        public ActionResult LoadIFrame(string src)
        {
            ViewBag.Src = string.Format("http://{0}", src);
            // the frame opens only on the NDF server (its management service's host) or on the configured static domain
            if (!HRWebConfiguration.IsNDFAddress((string)ViewBag.Src))
                return new HttpStatusCodeResult(System.Net.HttpStatusCode.Forbidden);
            return View();
        }
        #endregion ContentPages

        #endregion Actions
    }
}
