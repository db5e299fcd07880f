using System;
using System.Web.Mvc;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // An event is added to the user's calendar as 032's calendar page posts it (Save: MM/dd/yyyy HH:mm dates, inserted) and is
    // among the user's events that the page reads (Data); a changed event keeps its new time.
    [Collection("PostgreSQL")]
    public class CalendarScreenTests
    {
        [Fact]
        public void An_added_event_is_among_the_users_events_and_a_change_is_kept()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string text = "Toplanti " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string events = ScreenRequest.Run((CalendarRequest site) => site.AddAndMove(text));
            Assert.Contains("<text><![CDATA[" + text + "]]></text>", events);
            Assert.Contains("11:30]]></end_date>", events);
        }
    }

    public class CalendarRequest : ScreenRequest
    {
        public string AddAndMove(string text)
        {
            SignOn();
            string added = ((ContentResult)Execute(new CalendarController(), "Save", "POST", "id=0&!nativeeditor_status=inserted&text=" + Uri.EscapeDataString(text)
                + "&start_date=" + Uri.EscapeDataString("12/15/2026 10:00") + "&end_date=" + Uri.EscapeDataString("12/15/2026 11:00"))).Content;
            string id = System.Text.RegularExpressions.Regex.Match(added, "tid=\"([0-9]+)\"").Groups[1].Value;
            Execute(new CalendarController(), "Save", "POST", "id=" + id + "&!nativeeditor_status=updated&text=" + Uri.EscapeDataString(text)
                + "&start_date=" + Uri.EscapeDataString("12/15/2026 10:30") + "&end_date=" + Uri.EscapeDataString("12/15/2026 11:30"));
            return ((ContentResult)Execute(new CalendarController(), "Data", "GET", "")).Content;
        }
    }
}
