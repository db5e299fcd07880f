using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.DTO.Recruit.Application;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Recruit.Controllers;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web.Mvc;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.WebB
{
    // The career site's screens (082 AccountUIB, MyApplicationsUIB, ResumeDetail) take their recruit business
    // (IAccountBusiness, ICandidateApplicationBusiness, IResumeBusiness) in the constructor; the site's container
    // (IocBootstrapper) gives them the 009 recruit businesses, over the test PostgreSQL that build/test.sh starts.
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
    }
}
