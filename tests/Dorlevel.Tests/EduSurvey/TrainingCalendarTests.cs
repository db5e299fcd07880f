using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Education.Controllers;
using Dorlevel.HR.Entity.Calendar;
using Dorlevel.HR.Entity.Enums.Common;
using Xunit;

namespace Dorlevel.Tests.EduSurvey
{
    // The training calendar of 039 Education (EducationCalendarController): Data gives the company's planned trainings
    // to the scheduler in the plan style; an event the scheduler posts to Save is kept as a personal one, which Data
    // leaves out, and a posted deletion removes it.
    [Collection("PostgreSQL")]
    public class TrainingCalendarTests
    {
        [Fact]
        public void The_calendar_shows_a_planned_training_and_keeps_a_posted_event_out_of_it()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            EduSurveyDomain.Run((TrainingCalendarRequests site) =>
            {
                Assert.Equal("plan: edu_plan_style; posted: inserted, kept personal, not shown; deleted: gone", site.ShowAndPost());
            });
        }
    }

    public class TrainingCalendarRequests : EduSurveySite
    {
        private XElement Data()
        {
            return XElement.Parse(((ContentResult)Request(new EducationCalendarController(), "Education", "EducationCalendar", "Data", "")).Content);
        }

        public string ShowAndPost()
        {
            var plan = new CalendarEntity { Company = "1", UserId = -1, Description = "Yangın eğitimi", StartDate = new DateTime(2030, 10, 1, 9, 0, 0), EndDate = new DateTime(2030, 10, 1, 17, 0, 0), ItemType = CalendarItemTypeEnum.EducationPlan, ServerItemId = "1" };
            BaseDAO.Save(plan);
            string planStyle = (string)Data().Elements("event").Single(e => (int)e.Attribute("id") == plan.Id).Element("text_style");

            var inserted = XElement.Parse(((ContentResult)Request(new EducationCalendarController(), "Education", "EducationCalendar", "Save",
                "!nativeeditor_status=inserted&id=0&text=" + HttpUtility.UrlEncode("Hazırlık") + "&start_date=" + HttpUtility.UrlEncode("10/02/2030 09:00") + "&end_date=" + HttpUtility.UrlEncode("10/02/2030 10:00"), true)).Content).Element("action");
            int eventId = (int)inserted.Attribute("tid");
            var kept = BaseDAO.Get<CalendarEntity>(eventId);
            bool shown = Data().Elements("event").Any(e => (int)e.Attribute("id") == eventId);

            Request(new EducationCalendarController(), "Education", "EducationCalendar", "Save",
                "!nativeeditor_status=deleted&id=" + eventId + "&text=x&start_date=" + HttpUtility.UrlEncode("10/02/2030 09:00") + "&end_date=" + HttpUtility.UrlEncode("10/02/2030 10:00"), true);
            bool gone = BaseDAO.GetByExpression<CalendarEntity>(c => c.Id == eventId, 0).Count == 0;

            return "plan: " + planStyle + "; posted: " + (string)inserted.Attribute("type") + ", " + (kept.ItemType == CalendarItemTypeEnum.Personal ? "kept personal" : "kept " + kept.ItemType)
                + ", " + (shown ? "shown" : "not shown") + "; deleted: " + (gone ? "gone" : "still there");
        }
    }
}
