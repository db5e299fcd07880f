using System;
using System.ServiceModel;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Lib;
using Dorlevel.HR.SettingsService;
using Dorlevel.HR.SettingsService.Contracts;
using Dorlevel.Tests.Framework;
using Dorlevel.Tests.Services;
using Xunit;

namespace Dorlevel.Tests.B2E4
{
    // 032 Settings/RecruitSettings shows the edit form of the company's recruit settings when RecruitSettingsHelper finds
    // them (Id not 0), and the career site reads its options from there: the helper keeps them in the settings service.
    [Collection("PostgreSQL")]
    public class RecruitSettingsStoreTests
    {
        [Fact]
        public void The_recruit_settings_kept_in_the_settings_service_are_the_saved_row()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string address = "//127.0.0.1:" + TestPorts.Next() + "/SettingsServiceRecruit/";
            var host = new ServiceHost(typeof(SettingsServiceImp), new Uri("net.tcp:" + address));
            host.AddServiceEndpoint(typeof(ISettingsService), new NetTcpBinding(SecurityMode.None), "");
            host.Open();
            try
            {
                SettingsStore.SettingsServiceAddr = address;
                int entityId = 700000 + (int)(DateTime.Now.Ticks % 100000);
                var saved = new RecruitSettingsEntity { EntityId = entityId, NoAutoEntityId = true, Content1Title = "Kariyer" };
                BaseDAO.Save(saved);

                // as 032 SettingsController.EditRecruitSettings reloads them after a save, and RecruitSettings reads them
                RecruitSettingsHelper.Instance(entityId).ReloadSettings();
                var read = RecruitSettingsHelper.Instance(entityId).GetRecruitSettings();

                Assert.Equal(saved.Id, read.Id);
                Assert.Equal("Kariyer", read.Content1Title);
            }
            finally
            {
                host.Close();
            }
        }
    }
}
