using System;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // The licence re-activation page (032 ReactiveLicenseController) asks for the licence again: with no licence held the
    // renewal is refused, and the licence stays refused.
    [Collection("PostgreSQL")]
    public class LicenceScreenTests
    {
        [Fact]
        public void The_renewal_of_the_licence_is_refused()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            Assert.StartsWith("~ Lisans yenileme işleminiz gerçekleştirilemedi.", ScreenRequest.Run((LicenceRequest site) => site.Renew()));
        }
    }

    public class LicenceRequest : ScreenRequest
    {
        public string Renew()
        {
            SignOn();
            return new ReactiveLicenseController().ReactiveLicense("");
        }
    }
}
