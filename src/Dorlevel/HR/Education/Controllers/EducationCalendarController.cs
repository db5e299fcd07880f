/*
 * Serves an education calendar to a client calendar component, which exchanges data in an XML
 * format. Data reads items from CalendarDAO and writes the three education item types as event
 * elements, each with CDATA content and a style name. Save receives the component's edit posts,
 * picks insert, delete or update from the !nativeeditor_status field, calls CalendarBusiness, and
 * replies with an action element that holds the status and the source and target ids. Dates travel
 * as text in MM/dd/yyyy HH:mm form. getCalendarPeriod maps the user's stored display setting to a
 * view name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.Business.Calendar;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.DataAccess.Main;
using Dorlevel.HR.DTO.Calendar;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Core.DataAccess;
using System.Xml.XPath;
using System.Xml.Serialization;
using Dorlevel.Framework.Core.DataAccess.Result;
using System.Linq.Expressions;
using Dorlevel.HR.Entity.Logging;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity;


namespace Dorlevel.HR.Education.Controllers
{
    /// <summary>
    /// The property names match the field names the client posts, so Save can bind this class by
    /// name.
    /// </summary>
    public class CalendarEvent
    {
        public int id { get; set; }
        public string text { get; set; }
        public string start_date { get; set; }
        public string end_date { get; set; }
    }

    /// <summary>
    /// Holds an action result: a status, the id the client sent, and the id the item ended up with.
    /// </summary>
    public class CalendarActionResponseModel
    {
        public string Status;
        public Int64 Source_id;
        public Int64 Target_id;

        public CalendarActionResponseModel(string status, Int64 source_id, Int64 target_id)
        {
            Status = status;
            Source_id = source_id;
            Target_id = target_id;
        }
    }

    public class EducationCalendarController : NHrController
    {
        #region Sabitler
        /// <summary>
        /// Save parses dates with this format, while Data writes the same pattern as literals
        /// inside its format strings, so the two must stay identical.
        /// </summary>
        private const string CALENDARDATETIMEFORMAT = "MM/dd/yyyy HH:mm";
        #endregion

        /// <summary>
        /// Sayfa Başlığı
        /// </summary>
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.Calendar); }
        }

        /// <summary>
        /// Controller mtm_Id set edildi.
        /// </summary>
        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Joins "417" and "2" into the string "4172" and converts it, giving the menu item id
            // 4172.
            MenuItemId = Convert.ToInt32(417.ToString() + 2);
        }

        public ActionResult Index()
        {
            // Passes today's year, month and day to the view as separate values.
            var currentDate = DateTime.Today;
            ViewBag.Year = currentDate.Year;
            ViewBag.Month = currentDate.Month;
            ViewBag.Day = currentDate.Day;
            return View();
        }

        #region Eğitim Özeti

        public ActionResult Summary()
        {
            return View();
        }

        #endregion

        #region Takvim Bilgilerini Al
        public ActionResult Data()
        {
            var result = CalendarDAO.GetEducationCalendar();
            

            // Builds the XML by joining strings. Each description goes through TurkishConvertor,
            // and every "]]>" in it is split across two CDATA sections so the section stays well
            // formed; for example, "a]]>b" becomes "a]]]]><![CDATA[>b". A null description stays
            // null because of the ?. operator and is written as empty text.
            var eventString = "<data>";
            foreach (var eventItem in result)
            {
                // Only the three education item types are written, each with its own style name;
                // other types, such as Personal, are left out.
                if (eventItem.ItemType == CalendarItemTypeEnum.EducationPlan)
                {
                    eventString += string.Format("<event id=\"{0}\"><start_date><![CDATA[{1:MM/dd/yyyy HH:mm}]]></start_date><end_date><![CDATA[{2:MM/dd/yyyy HH:mm}]]></end_date><text><![CDATA[{3}]]></text><text_style><![CDATA[{4}]]></text_style></event>",
                        eventItem.Id, eventItem.StartDate, eventItem.EndDate,TurkishConvertor.ConvertToTurkish(eventItem.Description)?.Replace("]]>", "]]]]><![CDATA[>"),"edu_plan_style");
                }
                else if (eventItem.ItemType == CalendarItemTypeEnum.EducationReal)
                {
                    eventString += string.Format("<event id=\"{0}\"><start_date><![CDATA[{1:MM/dd/yyyy HH:mm}]]></start_date><end_date><![CDATA[{2:MM/dd/yyyy HH:mm}]]></end_date><text><![CDATA[{3}]]></text><text_style><![CDATA[{4}]]></text_style></event>",
                        eventItem.Id, eventItem.StartDate, eventItem.EndDate, TurkishConvertor.ConvertToTurkish(eventItem.Description)?.Replace("]]>", "]]]]><![CDATA[>"), "edu_real_style");
                }
                else if (eventItem.ItemType == CalendarItemTypeEnum.EducationPlanAndNotReal)
                {
                    eventString += string.Format("<event id=\"{0}\"><start_date><![CDATA[{1:MM/dd/yyyy HH:mm}]]></start_date><end_date><![CDATA[{2:MM/dd/yyyy HH:mm}]]></end_date><text><![CDATA[{3}]]></text><text_style><![CDATA[{4}]]></text_style></event>",
                        eventItem.Id, eventItem.StartDate, eventItem.EndDate, TurkishConvertor.ConvertToTurkish(eventItem.Description)?.Replace("]]>", "]]]]><![CDATA[>"), "edu_plannotreal_style");
                }
            }
            eventString += "</data>";

            return Content(eventString, "text/xml");
        }
        #endregion

        #region Takvim Kaydet
        public ActionResult Save(CalendarEvent changedEvent, FormCollection actionValues)
        {
            // "inserted" and "deleted" are handled explicitly, and any other status is treated as
            // an update.
            var action = (string)actionValues["!nativeeditor_status"];
            // long.Parse runs before the try block, so a missing or non-numeric id throws instead
            // of producing an "error" reply.
            var sourceId = long.Parse(actionValues["id"]);
            var targetId = sourceId;

            if (changedEvent!=null)
            {
                var eve = new CalendarDTO();
                eve.Description = changedEvent.text;
                // ParseExact uses the invariant culture and throws outside the try block if the
                // text does not match CALENDARDATETIMEFORMAT exactly.
                eve.StartDate = DateTime.ParseExact(changedEvent.start_date, CALENDARDATETIMEFORMAT, System.Globalization.CultureInfo.InvariantCulture);
                eve.EndDate = DateTime.ParseExact(changedEvent.end_date, CALENDARDATETIMEFORMAT, System.Globalization.CultureInfo.InvariantCulture);
                try
                {
                    switch (action)
                    {
                        case "inserted":
                            // Events created from the calendar are stored as personal items, with
                            // the current user's email as the only recipient.
                            eve.ItemType = CalendarItemTypeEnum.Personal;
                            eve.IsDefaultUserInfo = false;
                            eve.EmailList = new List<string>() { PersonalSettingsHelper.Instance.GetEmail };
                            CalendarBusiness.Save(eve);
                            break;
                        case "deleted":
                            eve.Id = changedEvent.id;
                            eve.IsDefaultUserInfo = false;
                            eve.EmailList = new List<string>() { PersonalSettingsHelper.Instance.GetEmail };
                            CalendarBusiness.Delete(eve);
                            break;
                        default:
                            eve.Id = changedEvent.id;
                            eve.IsDefaultUserInfo = false;
                            eve.EmailList = new List<string>() { PersonalSettingsHelper.Instance.GetEmail };
                            CalendarBusiness.Update(eve);
                            // After the update, UpdateModel binds changedEvent again from the
                            // request values.
                            UpdateModel(changedEvent);
                            break;
                    }
                    // For deletes and updates this equals changedEvent.id; for inserts it is
                    // whatever eve.Id holds after CalendarBusiness.Save.
                    targetId = eve.Id;
                }
                catch 
                {
                    // Any exception becomes an "error" status, and targetId keeps the sourceId
                    // value.
                    action = "error";
                }


                // The action value is escaped because it comes from the posted form and is placed
                // inside an XML attribute.
                return Content(string.Format("<data><action type=\"{0}\" sid=\"{1}\" tid=\"{2}\"></action></data>", System.Security.SecurityElement.Escape(action), sourceId, targetId), "text/xml");
            }
            // If no event was bound, the reply is an empty text/xml body.
            return Content("", "text/xml");
        }
        #endregion

        public JsonResult getCalendarPeriod()
        {
            // Reads the current user's settings for the current company and the mol_Bordro
            // project.
            IList<PersonalSettingsEntity> list = BaseDAO.GetByExpression<PersonalSettingsEntity>(p =>
                p.UserId == AccountDAO.GetUserId() &&
                p.Project == Dorlevel.HR.Modules.mol_Bordro.ToString() &&
                p.Company == AccountDAO.GetUserCompany(), 0);

            if (list.Count > 0)
            {
                PersonalSettingsEntity _PersonalSettingsEntity = list.First();
                // Only the first settings row is used. Daily maps to "day", Weekly to "week",
                // Monthly to "month" and any other value to "week_agenda"; if there is no settings
                // row, the result is "week".
                if (_PersonalSettingsEntity.CalendarPeriodD.Value == CalendarDisplayEnum.Daily)
                    return Json("day", JsonRequestBehavior.AllowGet);
                else if (_PersonalSettingsEntity.CalendarPeriodD.Value == CalendarDisplayEnum.Weekly)
                    return Json("week", JsonRequestBehavior.AllowGet);
                else if (_PersonalSettingsEntity.CalendarPeriodD.Value == CalendarDisplayEnum.Monthly)
                    return Json("month", JsonRequestBehavior.AllowGet);
                else
                    return Json("week_agenda", JsonRequestBehavior.AllowGet);
            }
            else
                return Json("week", JsonRequestBehavior.AllowGet); ;
        }
    }
}
