using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Integration;
using Dorlevel.HR.Main.Controllers;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMainScreens
{
    // An integration (an outside database and its user) is defined on 032's integration settings screen (its business as the
    // site's container gives it); one without its database is given back with the validator's message.
    [Collection("PostgreSQL")]
    public class IntegrationSettingsScreenTests
    {
        [Fact]
        public void An_integration_is_saved_and_one_without_its_database_is_refused()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DORLEVEL_TEST_PG")))
                return;

            string code = "I" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();
            ScreenRequest.Run((IntegrationRequest site) =>
            {
                Assert.Equal("erp_db", site.Add(code, "erp_db"));
                Assert.Equal("Report Routine The Selected Items Can Not Be Empty", site.Add(code + "X", ""));
            });
        }
    }

    public class IntegrationRequest : ScreenRequest
    {
        public string Add(string code, string database)
        {
            SignOn();
            var controller = new IntegrationSettingsController(new Dorlevel.HR.Business.Integration.Settings.IntegrationSettingsBusiness());
            var result = Execute(controller, "Add", "POST", "Code=" + code + "&Name=ERP&DatabaseName=" + database + "&Username=erp&Password=gizli");
            var saved = BaseDAO.GetByExpression<IntegrationSettingsEntity>(i => i.Code == code).SingleOrDefault();
            return saved != null ? saved.DatabaseName : Errors(result);
        }
    }
}
