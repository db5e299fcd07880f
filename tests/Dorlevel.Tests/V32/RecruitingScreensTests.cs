using System;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Tests.B2ERecruit;
using Telerik.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.V32
{
    // HR's advertisement publications (082 AnnouncementController) and the manager's personnel requests (080 RecruitController)
    // as their screens run (on the test PostgreSQL of build/test.sh, the requests in the site's domain of the b2erecruit tests).
    [Collection("PostgreSQL")]
    public class RecruitingScreensTests
    {
        private static bool HasDatabase => !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG"));

        [Fact]
        public void The_publications_list_of_an_advertisement_holds_its_own_publications_only()
        {
            if (!HasDatabase) return;
            Assert.Equal("gazete,intranet", ScreenRequest.Run((RecruitingScreens site) => site.Publications()));
        }

        [Fact]
        public void A_personnel_request_opens_for_editing_with_its_reason()
        {
            if (!HasDatabase) return;
            Assert.Equal("AYR-T: 2", ScreenRequest.Run((RecruitingScreens site) => site.PersonnelRequestReason()));
        }
    }

    public class RecruitingScreens : ScreenRequest
    {
        public string Publications()
        {
            SignOn(0);
            int[] advertisements = new int[2];
            using (var persister = new NPersister())
            {
                for (int i = 0; i < 2; i++)
                {
                    var advertisement = new CvAdvertisementEntity { AdvertisementShortCode = "YAY-" + i, JobDescription = "Yayın " + i };
                    persister.Save(advertisement);
                    advertisements[i] = advertisement.AdvertisementId;
                }
                persister.Save(new CvAnnouncementReleaseEntity { publicationId = advertisements[0], publicationOrg = PublishedTypeEnum.Newspaper, publicationPlace = "gazete", publicationBeginDate = new DateTime(2027, 1, 1) });
                persister.Save(new CvAnnouncementReleaseEntity { publicationId = advertisements[0], publicationOrg = PublishedTypeEnum.Intranet, publicationPlace = "intranet", publicationBeginDate = new DateTime(2027, 2, 1) });
                persister.Save(new CvAnnouncementReleaseEntity { publicationId = advertisements[1], publicationOrg = PublishedTypeEnum.Internet, publicationPlace = "başka ilan", publicationBeginDate = new DateTime(2027, 1, 15) });
                persister.Commit();
            }

            // the grid asks with the advertisement's id as the text of its url
            var result = (ViewResult)Controller<Dorlevel.HR.Recruit.Controllers.AnnouncementController>("Recruit", "Announcement", "_GetAnnReleaseTransactions")
                ._GetAnnReleaseTransactions(advertisements[0].ToString(), new GridCommand { Page = 1, PageSize = 10 });
            return string.Join(",", ((GridModel)result.Model).Data.Cast<CvAnnouncementReleaseEntity>().Select(r => r.publicationPlace));
        }

        public string PersonnelRequestReason()
        {
            int id = (int)(DateTime.Now.Ticks % 1000000);
            var employee = new EmployeeEntity { EmployeeCode = "PR" + id, Name = "Selin", Surname = "Ak", Active = YesNoEnum.Yes, InternalInsuranceState = '1', EntityId = 1, NoAutoEntityId = true };
            var reason = new PerRequestReasonEntity { Code = "AYR-T", Name = "Ayrılan yerine" };
            var request = new PerRequestFormEntity { PersonnelCount = 2, Description = "Ekip" };
            SignOn(0);
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Save(reason);
                request.EmployeeId = employee.EmployeeId;
                request.RequestReasonCode = reason.Id;
                persister.Save(request);
                persister.Commit();
            }

            var form = (PerRequestFormDTO)((ViewResult)Controller<Dorlevel.HR.B2E.Controllers.RecruitController>("B2E", "Recruit", "EditPerRequest")
                .EditPerRequest(request.Id, (int)PerRequestFormTypeEnum.Normal)).Model;
            return form.RequestReason.Code + ": " + form.PersonnelCount;
        }
    }
}
