using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Announcement;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.Recruit.Application;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Recruit.Controllers;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web.Mvc;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.WebB
{
    // The career site's screens (082 AccountUIB, MyApplicationsUIB, ResumeDetail) take their recruit business
    // (IAccountBusiness, ICandidateApplicationBusiness, IResumeBusiness) in the constructor; the site's container
    // (IocBootstrapper) gives them the 009 recruit businesses, over the test PostgreSQL that build/test.sh starts.
    // The home screen (HomeUIB) lists the advertisements and announcements through the 046 api Recruit repositories;
    // it reads the signed-on user (LogonDetail) when created, so it runs in an application domain of its own.
    [Collection("MVC")]
    public class RecruitUIBControllerTests
    {
        private static T Create<T>(string name) where T : Controller
        {
            return (T)Dorlevel.Tests.HRWeb.HRControllerContainerTests.Create("Dorlevel.HR.Recruit.Controllers", name);
        }

        [Fact]
        public void The_site_opens_the_resume_detail_screen()
        {
            Assert.IsType<ViewResult>(Create<ResumeDetailController>("ResumeDetail").Edit());
        }

        [Fact]
        public void A_candidate_signs_in_with_the_password_written_at_sign_up()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            // the site's settings (HRWebConfiguration) read the sign-in page of the site (FormsAuthentication.LoginUrl),
            // which needs the application's virtual path that the host sets
            if (HttpRuntime.AppDomainAppVirtualPath == null)
                System.AppDomain.CurrentDomain.SetData(".appVPath", "/");

            using (var persister = new NPersister())
            {
                // as AccountUIBController.CreateAccount writes it; not activated yet
                persister.Save(new AccountEntity { UserName = "recruit.uib", Name = "Elif", Surname = "Aydın", Email = "recruit.uib@example.com",
                    Password = Encryption.EncryptSha512("gizli123"), EntityId = HRWebConfiguration.DefaultEntityId, ActivationCode = "x", Activated = false });
                persister.Commit();
            }

            var wrong = Create<AccountUIBController>("AccountUIB").Login(new CustomerLoginDTO { UserName = "recruit.uib", Password = "gizli124" });
            Assert.IsType<ViewResult>(wrong);

            var right = (RedirectToRouteResult)Create<AccountUIBController>("AccountUIB").Login(new CustomerLoginDTO { UserName = "recruit.uib@example.com", Password = "gizli123" });
            Assert.Equal("GetActivationCode", right.RouteValues["action"]);
        }

        [Fact]
        public void The_candidates_applications_are_listed_and_one_is_withdrawn()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var application = new CvCandidateApplicationEntity { AccountId = 8302, CvCode = 1, AdvertisementCode = 8302, CandidateCode = 1, CoverLetter = "Merhaba" };
            using (var persister = new NPersister())
            {
                persister.Save(application);
                persister.Commit();
            }

            var list = (ViewResult)Create<MyApplicationsUIBController>("MyApplicationsUIB").List();
            Assert.Contains(((IEnumerable<CandidateApplicationDTO>)list.Model), a => a.ApplicationTraId == application.ApplicationTraId && a.CoverLetter == "Merhaba");

            Create<MyApplicationsUIBController>("MyApplicationsUIB").Delete(application.ApplicationTraId);
            Assert.Null(BaseDAO.Get<CvCandidateApplicationEntity>(application.ApplicationTraId));
        }

        // Under Mono, Npgsql crashes (SIGSEGV in its type handlers) when the test domain first opens the database after a domain
        // of its own has opened it and was unloaded: the test domain opens it first.
        private static bool TestDatabaseOpened()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return false;

            using (new NPersister())
            {
            }
            return true;
        }

        [Fact]
        public void The_home_screen_lists_a_published_advertisement()
        {
            if (!TestDatabaseOpened())
                return;

            SiteDomain.Run("webb-home", (HomeUIBRequest site) => Assert.Equal("HU1 Yazılım Uzmanı", site.ListedAdvertisement()));
        }

        [Fact]
        public void The_home_screen_shows_only_the_announcements_in_force()
        {
            if (!TestDatabaseOpened())
                return;

            SiteDomain.Run("webb-home", (HomeUIBRequest site) => Assert.Equal(new[] { "Kariyer günü: Herkes davetlidir" }, site.ListedAnnouncements()));
        }

        // a page opens in the career site's frame (HomeUIB's and Home's LoadIFrame) on the NDF server's host, as the NDF
        // page's and B2E's frames do; an address on another host is refused
        [Fact]
        public void The_frame_opens_only_on_the_host_of_the_NDF_server()
        {
            // the site's setting, in the configuration of the request's domain
            string config = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "webb-frame-" + Guid.NewGuid().ToString("N") + ".config");
            var document = System.Xml.Linq.XDocument.Load(typeof(RecruitUIBControllerTests).Assembly.Location + ".config");
            document.Root.Element("appSettings").Add(new System.Xml.Linq.XElement("add", new System.Xml.Linq.XAttribute("key", "NDFManagementServiceURL"), new System.Xml.Linq.XAttribute("value", "http://127.0.0.1:2042/NDFManagementService.svc")));
            document.Save(config);
            AppDomain domain = AppDomain.CreateDomain("webb-frame", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            domain.SetData(".appVPath", "/");
            domain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            try
            {
                Assert.Equal("http://127.0.0.1:2042/forms/basvuru 403 http://127.0.0.1:2042/forms/basvuru 403",
                    SiteDomain.Open<RecruitFrameRequest>(domain).Frames("127.0.0.1:2042/forms/basvuru", "forms.example.org/basvuru"));
            }
            finally
            {
                AppDomain.Unload(domain);
                System.IO.File.Delete(config);
            }
        }
    }

    public class RecruitFrameRequest : MarshalByRefObject
    {
        // the frame's address, or the refusal's status, of HomeUIB's and Home's LoadIFrame; no one is signed on
        public string Frames(params string[] sources)
        {
            SiteDomain.SignOn(false);
            var loadFrames = new Func<string, ActionResult>[] { new HomeUIBController(null, null, null, null).LoadIFrame, new HomeController().LoadIFrame };
            return string.Join(" ", loadFrames.SelectMany(load => sources.Select(src => load(src))).Select(result => result is ViewResult view
                ? (string)view.ViewBag.Src : ((HttpStatusCodeResult)result).StatusCode.ToString()));
        }
    }

    public class HomeUIBRequest : MarshalByRefObject
    {
        public HomeUIBRequest()
        {
            // the site's start configures the application (the signed-on user's session; no one is signed on here)
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            NPersisterTests.ConfigureTestDatabase();
        }

        private static HomeUIBController Create()
        {
            return (HomeUIBController)HRControllerContainerTests.Create("Dorlevel.HR.Recruit.Controllers", "HomeUIB");
        }

        // writes an advertisement and its publication on the career site, as HR's announcement screens do (the advertisement details are
        // their view); the name and position the home screen lists it with
        public string ListedAdvertisement()
        {
            var position = new PositionEntity { Code = "HU" + DateTime.Now.Ticks % 100000, Name = "Yazılım Uzmanı" };
            var advertisement = new CvAdvertisementEntity { AdvertisementShortCode = "HU1", PositionCode = position.Code, AdvertisementType = ByteInternalExternalEnum.Internal, Active = YesNoEnum.Yes };
            using (var persister = new NPersister())
            {
                persister.Save(position);
                persister.Save(advertisement);
                persister.Save(new CvAnnouncementReleaseEntity { publicationId = advertisement.AdvertisementId, publicationOrg = PublishedTypeEnum.CvDb,
                    publicationBeginDate = DateTime.Today.AddDays(-1), publicationEndDate = DateTime.Today.AddDays(10) });
                persister.Commit();
            }

            var home = (ViewResult)Create().Advertisements();
            return string.Join(",", ((IEnumerable<CvAdvertisementDetailsDTO>)home.Model).Where(a => a.AdvertisementId == advertisement.AdvertisementId).Select(a => a.Name + " " + a.PositionName));
        }

        // writes an announcement of the career site in force and one that ended; the ones of them the home screen lists
        public string[] ListedAnnouncements()
        {
            var current = new AnnouncementEntity { Description = "Kariyer günü", AnnouncementText = "<b>Herkes</b> davetlidir", PortalType = PortalTypeEnum.Recruit,
                BeginDate = DateTime.Today.AddDays(-2), EndDate = DateTime.Today.AddDays(5), EntityId = HRWebConfiguration.DefaultEntityId, NoAutoEntityId = true };
            var ended = new AnnouncementEntity { Description = "Geçen yılın kariyer günü", AnnouncementText = "Bitti", PortalType = PortalTypeEnum.Recruit,
                BeginDate = DateTime.Today.AddDays(-40), EndDate = DateTime.Today.AddDays(-30), EntityId = HRWebConfiguration.DefaultEntityId, NoAutoEntityId = true };
            using (var persister = new NPersister())
            {
                persister.Save(current);
                persister.Save(ended);
                persister.Commit();
            }

            var home = (ViewResult)Create().Announcements((int)PortalTypeEnum.Recruit);
            return ((AnnouncementRootDTO)home.Model).announcements.Where(a => a.AnnouncementId == current.AnnouncementId || a.AnnouncementId == ended.AnnouncementId)
                .Select(a => a.Description + ": " + a.AnnouncementText).ToArray();
        }
    }
}
