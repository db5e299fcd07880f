using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // A settings page of 032 saves its values (Save: the JSON object of name and value): a general setting under its name, a
    // company's own setting (the company name among them) under the company's id before its name.
    [Collection("PostgreSQL")]
    public class SettingsScreenTests
    {
        [Fact]
        public void A_company_setting_is_kept_under_the_company_and_a_general_one_under_its_name()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string name = "Firma " + Guid.NewGuid().ToString("N").Substring(0, 6);
            Assert.Equal(name + "|http://127.0.0.1/b2e", ScreenRequest.Run((SettingsRequest site) => site.Save(name)));
        }
    }

    public class SettingsRequest : ScreenRequest
    {
        public string Save(string companyName)
        {
            SignOn();
            Execute(new SettingsController(), "Save", "POST", "Settings=" + Uri.EscapeDataString("{\"CompanyName\":\"" + companyName + "\",\"B2EUrl\":\"http://127.0.0.1/b2e\"}"));
            return BaseDAO.Get<SettingsEntity>("1CompanyName").Value + "|" + BaseDAO.Get<SettingsEntity>("B2EUrl").Value;
        }
    }
}
