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
    // it is saved with its organisation item; the form without a title or a start date is given back with the DTO's rules;
    // the employees that its mail goes to are those of its department.
    [Collection("PostgreSQL")]
    public class AnnouncementScreenTests
    {
        [Fact]
        public void An_announcement_is_saved_with_its_department_is_mailed_to_its_employees_and_one_without_a_title_is_refused()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string title = "Duyuru " + Guid.NewGuid().ToString("N").Substring(0, 8);
            ScreenRequest.Run((AnnouncementRequest site) =>
            {
                Assert.Equal("IK", site.Save(title));
                Assert.Equal("The Announcement Title field is required.|The Start Date field is required.", site.Save(""));
                // mail all: the AJM job (079 AnnouncementNotification) mails the employees ANNOUNCEMENTGROUPEMPLOYEES names: the active
                // employees with a communication row whose current position lies in the department of a general announcement
                Assert.Equal("in IK", site.MailedEmployees());
                // publishing a job advertisement for an empty position: the advertisement lookup sends only its code
                // (AnnouncementPublishDTO.Announcement has [SkipValidation]: its entity's own rules are not applied)
                Assert.Equal("advertisement 77 for 2, 1 position relation", site.Publish(77));
            });
        }
    }

    public class AnnouncementRequest : ScreenRequest
    {
        public string Publish(int advertisement)
        {
            SignOn();
            var result = Execute(new AnnouncementController(), "PublishAnnouncement", "POST", "Announcement.Code=" + advertisement
                + "&Publish.personnelCount=2&Publish.publicationBeginDate=2026-12-15&Publish.publicationEndDate=2027-01-15&Publish.publicationOrg=1&Publish.publicationPlace=Gazete");
            if (!(result is System.Web.Mvc.JavaScriptResult))
                return Errors(result);
            var releases = BaseDAO.GetByExpression<Dorlevel.HR.Entity.Recruit.CvAnnouncementReleaseEntity>(r => r.publicationId == advertisement);
            var release = releases.OrderByDescending(r => r.IncKeyNo).First();
            int relations = BaseDAO.GetByExpression<Dorlevel.HR.Entity.Recruit.OrgHistAnnouncementRelationEntity>(r => r.AnnPublishId == release.IncKeyNo).Count;
            return "advertisement " + release.publicationId + " for " + release.personnelCount + ", " + relations + " position relation";
        }

        public string MailedEmployees()
        {
            SignOn();
            int inIk = 800000 + new Random().Next(50000), inBt = inIk + 50000, noMail = inIk + 100000;
            using (var persister = new Dorlevel.Framework.Persister.NPersister())
            {
                foreach (var row in new[] { new { Id = inIk, Dept = "IK", Mail = true }, new { Id = inBt, Dept = "BT", Mail = true }, new { Id = noMail, Dept = "IK", Mail = false } })
                {
                    persister.CreateSQLQuery("insert into EMPLOYEE (EmployeeId, Active, EntityId) values (" + row.Id + ", 1, 1)").ExecuteUpdate();
                    persister.CreateSQLQuery("insert into POSITIONHISTORY (EmployeeId, DepartmentCode) values (" + row.Id + ", '" + row.Dept + "')").ExecuteUpdate();
                    if (row.Mail)
                        persister.CreateSQLQuery("insert into EMPLOYEECOMMUNICATION (EmployeeId, WorkEmail) values (" + row.Id + ", 'e" + row.Id + "@dorlevel.test')").ExecuteUpdate();
                }
                persister.Commit();
            }
            string title = "Genel " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Execute(new AnnouncementController(), "SaveAndClose", "POST", "Announcement.Description=" + title
                + "&Announcement.BeginDate=2026-12-01&Announcement.EndDate=2027-01-31&Announcement.PortalType=2&Announcement.AsGeneral=1"
                + "&AnnouncementOrgItem.MainRegion.Code=&AnnouncementOrgItem.SubRegion.Code=&AnnouncementOrgItem.OrgSection.Code=&AnnouncementOrgItem.OrgDepartment.Code=IK"
                + "&AnnouncementOrgItem.OrgUnit.Code=&AnnouncementOrgItem.Position.Code=");
            var announcement = BaseDAO.GetByExpression<AnnouncementEntity>(a => a.Description == title).Single();
            var mailed = Dorlevel.HR.DataAccess.Main.AnnouncementDAO.AnnouncementOrgItemEmployees(announcement.AnnouncementId).Cast<int>().ToList();
            return (mailed.Contains(inIk) ? "in IK" : "") + (mailed.Contains(inBt) ? " BT" : "") + (mailed.Contains(noMail) ? " no mail" : "");
        }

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
