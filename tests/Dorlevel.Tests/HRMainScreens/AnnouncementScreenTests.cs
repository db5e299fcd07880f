using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Announcement;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // The HR administrator writes an announcement of the recruit portal for one department on 032's announcement screen:
    // it is saved with its organisation item; the form without a title or a start date is given back with the DTO's rules.
    [Collection("PostgreSQL")]
    public class AnnouncementScreenTests
    {
        [Fact]
        public void An_announcement_is_saved_with_its_department_and_one_without_a_title_is_refused()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string title = "Duyuru " + Guid.NewGuid().ToString("N").Substring(0, 8);
            SiteDomain.Run("hrmain-announcement", (AnnouncementRequest site) =>
            {
                Assert.Equal("IK", site.Save(title));
                Assert.Equal("The Announcement Title field is required.|The Start Date field is required.", site.Save(""));
            });
        }
    }

    public class AnnouncementRequest : ScreenRequest
    {
        // the department the saved announcement is meant for, or the form's errors
        public string Save(string title)
        {
            SignOn();
            var result = Execute(new AnnouncementController(), "SaveAndClose", "POST", "Announcement.Description=" + Uri.EscapeDataString(title)
                + "&Announcement.BeginDate=" + (title.Length > 0 ? "2026-12-01" : "") + "&Announcement.EndDate=2027-01-31&Announcement.PortalType=2&Announcement.AsGeneral=2"
                + "&AnnouncementOrgItem.MainRegion.Code=&AnnouncementOrgItem.SubRegion.Code=&AnnouncementOrgItem.OrgSection.Code=&AnnouncementOrgItem.OrgDepartment.Code=IK"
                + "&AnnouncementOrgItem.OrgUnit.Code=&AnnouncementOrgItem.Position.Code=");
            if (title.Length == 0)
                return Errors(result);
            var announcement = BaseDAO.GetByExpression<AnnouncementEntity>(a => a.Description == title).Single();
            return BaseDAO.GetByExpression<AnnouncementOrgItemEntity>(o => o.AnnouncementId == announcement.AnnouncementId).Single().DepartmentCode;
        }
    }
}
