using System;
using System.IO;
using ValvaTia.Shared.Helpers;
using Xunit;

namespace Dorlevel.Tests.ValvaTia
{
    // The Dorlevel variant of the group rights form enables web publishing only through NavLicenseHelper.CheckDorlevelLicence.
    public class NavLicenseHelperTests
    {
        [Fact]
        public void TheDorlevelLicenceCheckIsOffAfterItsCutOffDateEvenWhenSettingsAskForIt()
        {
            var dir = Path.Combine(Path.GetTempPath(), "navlicence-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.WriteAllText(Path.Combine(dir, "settings.json"), "{\"checkLicence\":\"1\"}");

                Assert.True(DateTime.Now >= new DateTime(2022, 8, 1));
                Assert.False(NavLicenseHelper.CheckDorlevelLicence(dir));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LicenceFlagsReadFalseWhenTheLicenceServerDoesNotAnswer()
        {
            LicenseHelper.LicenseRestServerAddress = "http://127.0.0.1:9";

            Assert.False(LicenseHelper.GetBoolValue(4553));
            Assert.Equal(string.Empty, LicenseHelper.GetStringValue(4517));
            Assert.Equal(0, LicenseHelper.GetIntegerValue(20926));
        }
    }
}
