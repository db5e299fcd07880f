using System;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Api.Configuration;
using Dorlevel.HR.Business.Api.Organisation;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Lib;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.HRWeb;
using Xunit;

namespace Dorlevel.Tests.HRMain
{
    // The settings screens save a setting with SettingsHelper.Set (the SETTINGS table, and the settings service's
    // cache when it answers); the API's SettingsBusiness reads it back by name and in the full list. Here no settings
    // service answers, so the reads come from the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class SettingsBusinessTests
    {
        [Fact]
        public void A_setting_saved_again_keeps_one_row_with_the_new_value_and_an_unsaved_one_reads_empty()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            string name = "WebcSetting" + Guid.NewGuid().ToString("N").Substring(0, 12);
            SettingsHelper.Instance.Set(new SettingsEntity { Name = name, Value = "5" });
            SettingsHelper.Instance.Set(new SettingsEntity { Name = name, Value = "7" });

            var business = new SettingsBusiness();
            Assert.Equal("7", business.GetValueByName(name));
            Assert.Equal("7", business.GetAll().Single(s => s.Name == name).Value);
            Assert.Equal(string.Empty, business.GetValueByName(name + "Unsaved"));
        }

        // ReloadSettings seeds a setting that the table lacks with an empty value; the absence calculation then reads as unset
        [Fact]
        public void An_empty_absence_calculation_setting_reads_as_unset()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var saved = BaseDAO.Get<SettingsEntity>("AbsenteeCalcType");
            SettingsHelper.Instance.Set(new SettingsEntity { Name = "AbsenteeCalcType", Value = "" });
            try
            {
                Assert.Equal(0, SettingsHelper.Instance.AbsenteeCalcType);
            }
            finally
            {
                if (saved != null)
                    SettingsHelper.Instance.Set(new SettingsEntity { Name = "AbsenteeCalcType", Value = saved.Value });
                else
                    BaseDAO.Delete(BaseDAO.Get<SettingsEntity>("AbsenteeCalcType"));
            }
        }

        // The API's product configuration (ConfigurationBusiness) from the PayrollMode application setting; the tests'
        // configuration has none, so the default: the Dorlevel edition with its own payroll. It runs in an application
        // domain with the site's virtual path, as the site runs it (the portal flags read the sign-in page's address).
        [Fact]
        public void The_product_configuration_is_the_Dorlevel_edition_with_its_payroll_by_default()
        {
            Assert.Equal("Dorlevel:True Logo:False PayrollOn:True DorlevelPayroll:True NotDorlevelPayroll:False RecruitPortal:False IKWEBPortal:False Entity:1",
                SiteDomain.Run("webc-conf", (ProductConfRequest site) => site.Read()));
        }
    }

    public class ProductConfRequest : MarshalByRefObject
    {
        public string Read()
        {
            var conf = new ConfigurationBusiness().GetWebApiProductConf();
            return string.Format("Dorlevel:{0} Logo:{1} PayrollOn:{2} DorlevelPayroll:{3} NotDorlevelPayroll:{4} RecruitPortal:{5} IKWEBPortal:{6} Entity:{7}",
                conf.IsDorlevel, conf.IsLogo, conf.IsPayrollOn, conf.IsDorlevelPayroll, conf.IsNotDorlevelPayroll, conf.IsRecruitPortal, conf.IsIKWEBPortal, conf.DefaultEntityId);
        }
    }
}
