using System;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Main;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Announcement;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    // The HR administrator publishes an announcement for part of the organisation: AnnouncementDAO saves the
    // announcement and its organisation item in one unit of work, through the HR entity mappings, on the test
    // PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class AnnouncementDAOTests
    {
        [Fact]
        public void An_announcement_is_saved_with_its_organisation_item()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var announcement = new AnnouncementEntity
            {
                Description = "Yılbaşı tatili",
                AnnouncementText = "Ofis 31 Aralık'ta kapalıdır.",
                BeginDate = new DateTime(2026, 12, 20),
                EndDate = new DateTime(2027, 1, 2),
                PortalType = PortalTypeEnum.B2E,
                EntityId = 1
            };
            var orgItem = new AnnouncementOrgItemEntity { DepartmentCode = "IK", MainRegionCode = "MARMARA" };

            AnnouncementDAO.Save(announcement, orgItem);

            Assert.NotEqual(0, announcement.AnnouncementId);
            Assert.Equal(announcement.AnnouncementId, orgItem.AnnouncementId);

            using (var persister = new NPersister())
            {
                var loaded = persister.Get<AnnouncementEntity>(announcement.AnnouncementId);
                Assert.Equal("Yılbaşı tatili", loaded.Description);
                Assert.Equal(PortalTypeEnum.B2E, loaded.PortalType);

                var loadedItem = persister.Get<AnnouncementOrgItemEntity>(orgItem.Id);
                Assert.Equal(announcement.AnnouncementId, loadedItem.AnnouncementId);
                Assert.Equal("IK", loadedItem.DepartmentCode);
            }
        }
    }
}
