/*
 * Serves the user's calendar page and the XML endpoints that a dhtmlx scheduler on that page
 * calls. Data sends the current user's events as XML, and Save receives the scheduler's insert,
 * delete or update posts, applies them through CalendarBusiness and answers with an action element
 * that carries the client and server ids. Both use one date format, so dates written by Data can
 * be parsed back by Save. getCalendarPeriod tells the scheduler which view to open, based on the
 * user's personal settings.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Diagnostics;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Core.Utils;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Web.Configuration;
using Dorlevel.HR.Business.Calendar;
using Dorlevel.HR.DataAccess.Account;
using Dorlevel.HR.DataAccess.Main;
using Dorlevel.HR.DTO.Calendar;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;

namespace Dorlevel.HR.Main.Controllers
{
    /// <summary>
    /// CalendarEvent
    /// </summary>
    public class CalendarEvent
    {
        /// <summary>
        /// Id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public String text { get; set; }
        /// <summary>
        /// Start Date
        /// </summary>
        public String start_date { get; set; }
        /// <summary>
        /// End date
        /// </summary>
        public string end_date { get; set; }
    }

    /// <summary>
    /// Calendar işlem sonucu
    /// </summary>
    public class CalendarActionResponseModel
    {
        /// <summary>
        /// Status
        /// </summary>
        public String Status;
        /// <summary>
        /// Source id
        /// </summary>
        public long Source_id;
        /// <summary>
        /// Target id
        /// </summary>
        public long Target_id;

        public CalendarActionResponseModel(String status, long source_id, long target_id)
        {
            Status = status;
            Source_id = source_id;
            Target_id = target_id;
        }
    }

    /// <summary>
    /// Calendar işlemleri için CalendarController.
    /// </summary> 
    public class CalendarController : NHrController
    {
        #region Static Fields

        /// <summary>
        /// Month/day/year with 24-hour hours and minutes, such as "14:05" for the time part; Save
        /// parses with the invariant culture so the same text is read back the same way on any
        /// server culture.
        /// </summary>
        private const String CALENDARDATETIMEFORMAT = "MM/dd/yyyy HH:mm";

        #endregion
        #region Properties

        /// <summary>
        /// Sayfa başlığını döndürür.
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangCommon.MenuCalendar);
            }
        }

        #endregion

        #region ActionResult Methods

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // Joins the decimal digits of the calendar menu value and the view permission value,
            // then parses the result: hypothetical values 12 and 1 give "121", which becomes 121.
            MenuItemId = Convert.ToInt32(((Int32)EMenus.Takvim).ToString() + (Int32)EAuthUpType.View);
        }
        /// <summary>
        /// Calendar page index.
        /// </summary>
        /// <returns></returns>
        [NActionAuthorize((Int16)EMenus.Takvim, (Byte)EAuthUpType.View)]
        public ActionResult Index()
        {

            DateTime date = DateTime.Today;

            // Gives the view today's date as separate year, month and day numbers, taken from the
            // server's clock.
            ViewBag.Year = date.Year;
            ViewBag.Month = date.Month;
            ViewBag.Day = date.Day;
            return View();
        }
        /// <summary>
        /// Calendar summary partial index.
        /// </summary>
        /// <returns></returns>
        public ActionResult Summary()
        {
            return View();
        }
        /// <summary>
        /// İlgili view için data hazırlayan method.
        /// </summary>
        /// <returns></returns>
        public ActionResult Data()
        {
            // Every event is written as an event element with the id as an attribute and the dates
            // and text in CDATA sections; with no events the result is just an empty data element.
            IEnumerable<CalendarEntity> source = CalendarDAO.GetUserCalendar();
            String XMLValue = "<data>";
            foreach (var item in source)
            {
                // A null description becomes empty, and any "]]>" in the text is split across two
                // CDATA sections: "a]]>b" is written as "a]]]]><![CDATA[>b", which an XML parser
                // reads back as "a]]>b" without ending the section early.
                XMLValue = XMLValue + "<event id=\"" + item.Id + "\"><start_date>" + "<![CDATA[" + item.StartDate.ToString(CALENDARDATETIMEFORMAT) + "]]></start_date>" + "<end_date>" + "<![CDATA[" + item.EndDate.ToString(CALENDARDATETIMEFORMAT) + "]]></end_date><text>" + "<![CDATA[" + (TurkishConvertor.ConvertToTurkish(item.Description) ?? "").Replace("]]>", "]]]]><![CDATA[>") + "]]></text></event>";
            }
            XMLValue = XMLValue + "</data>";
            return Content(XMLValue, "text/xml");
        }
        /// <summary>
        /// Dhtmlxcalendar üzerinde yapılan değişiklikler tekrar kayıt edilir.
        /// </summary>
        /// <param name="changedEvent"></param>
        /// <param name="actionValues"></param>
        /// <returns></returns>
        public ActionResult Save(CalendarEvent changedEvent, FormCollection actionValues)
        {
            // The status and id come straight from the posted form; long.Parse runs outside the
            // try block, so a missing or non-numeric id throws instead of producing an error
            // response.
            String actionType = actionValues["!nativeeditor_status"];
            long source_id = long.Parse(actionValues["id"]);
            long target_id = source_id;

            // When no event could be bound, the response is an empty XML body.
            if (changedEvent != null)
            {
                CalendarDTO dto = new CalendarDTO();

                dto.Description = changedEvent.text;
                // ParseExact also runs before the try block, so dates that do not match
                // CALENDARDATETIMEFORMAT throw rather than returning an "error" action.
                dto.StartDate = DateTime.ParseExact(changedEvent.start_date, CALENDARDATETIMEFORMAT, System.Globalization.CultureInfo.InvariantCulture);
                dto.EndDate = DateTime.ParseExact(changedEvent.end_date, CALENDARDATETIMEFORMAT, System.Globalization.CultureInfo.InvariantCulture);
                try
                {
                    switch (actionType)
                    {
                        // New events are saved as personal items, with the current user's email as
                        // the only address.
                        case "inserted":
                            dto.ItemType = CalendarItemTypeEnum.Personal;
                            dto.IsDefaultUserInfo = true;
                            dto.EmailList = new List<string> { PersonalSettingsHelper.Instance.GetEmail };
                            CalendarBusiness.Save(dto);
                            break;
                        case "deleted":
                            dto.Id = changedEvent.id;
                            dto.IsDefaultUserInfo = true;
                            dto.EmailList = new List<string> { PersonalSettingsHelper.Instance.GetEmail };
                            CalendarBusiness.Delete(dto);
                            break;
                        // Any status other than "inserted" or "deleted", including a missing one,
                        // is treated as an update; UpdateModel then refreshes changedEvent from
                        // the request values.
                        default:
                            dto.Id = changedEvent.id;
                            dto.IsDefaultUserInfo = true;
                            dto.EmailList = new List<string> { PersonalSettingsHelper.Instance.GetEmail };
                            CalendarBusiness.Update(dto);
                            UpdateModel(changedEvent);
                            break;
                    }
                    // For inserts, the client gets whatever Id the DTO holds after Save, or the
                    // type's default if Save leaves it unset; on an exception this line is skipped
                    // and target_id stays equal to source_id.
                    target_id = dto.Id;
                }
                catch
                {
                    actionType = "error";
                }
                // The status is escaped because it is placed inside a quoted XML attribute; the
                // ids are numbers and are written as they are.
                return Content("<data><action type=\"" + System.Security.SecurityElement.Escape(actionType) + "\" sid=\"" + source_id + "\" tid=\"" + target_id + "\"></action></data>", "text/xml");
            }
            else
                return Content("", "text/xml");
        }
        /// <summary>
        /// CalendarPeriod için dışarıdan tetikleme
        /// </summary>
        /// <returns></returns>
        public JsonResult getCalendarPeriod()
        {
            // Reads the personal settings row that matches both the current user and the user's
            // company.
            var results = BaseDAO.GetByExpression<PersonalSettingsEntity>(i => i.UserId == AccountDAO.GetUserId() && i.Company == AccountDAO.GetUserCompany(), 0);
            if (results.Count > 0)
            {
                PersonalSettingsEntity entity = results.First();


                // Daily, weekly and monthly map to "day", "week" and "month"; any other stored
                // value gives "week_agenda".
                if (entity.CalendarPeriodD == CalendarDisplayEnum.Daily)
                    return Json("day", JsonRequestBehavior.AllowGet);
                else if (entity.CalendarPeriodD == CalendarDisplayEnum.Weekly)
                    return Json("week", JsonRequestBehavior.AllowGet);
                else if (entity.CalendarPeriodD == CalendarDisplayEnum.Monthly)
                    return Json("month", JsonRequestBehavior.AllowGet);
                else
                    return Json("week_agenda", JsonRequestBehavior.AllowGet);
            }
            // Users with no settings row get the weekly view.
            return Json("week", JsonRequestBehavior.AllowGet);
        }
        #endregion
    }
}
