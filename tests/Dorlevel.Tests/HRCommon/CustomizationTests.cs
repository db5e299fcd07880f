using System;
using System.ServiceModel;
using Dorlevel.HR.Lib.Customization;
using Dorlevel.HR.SettingsService;
using Dorlevel.HR.SettingsService.Contracts;
using Dorlevel.Tests.Services;
using UIBoilerplate;
using Xunit;

namespace Dorlevel.Tests.HRCommon
{
    // The customisation metadata (057 CustomizationMetadataStoreController on 069 HRCustomizationMetadataStore): a field's customisation is
    // kept by the HR settings service, and the validators read it back (CustomizationValidatorHelper.IsRequired). SettingsStore's address
    // is static, as in SettingsServiceTests: collection "PostgreSQL".
    [Collection("PostgreSQL")]
    public class CustomizationTests
    {
        [Fact]
        public void A_field_made_required_is_read_as_required()
        {
            string address = "//127.0.0.1:" + TestPorts.Next() + "/SettingsServiceCustomization/";
            var host = new ServiceHost(typeof(SettingsServiceImp), new Uri("net.tcp:" + address));
            host.AddServiceEndpoint(typeof(ISettingsService), new NetTcpBinding(SecurityMode.None), "");
            host.Open();
            try
            {
                SettingsStore.SettingsServiceAddr = address;
                var store = new HRCustomizationMetadataStore();
                string key = "EmployeeCard.TaxNumber" + Guid.NewGuid().ToString("N");

                Assert.False(store.Exists(key));
                store.Set(key, new CustomizationMetadata { Key = key, Required = true });

                Assert.True(store.Exists(key));
                Assert.True(CustomizationValidatorHelper.IsRequired(key));
                store.Set(key, new CustomizationMetadata { Key = key });
                Assert.False(CustomizationValidatorHelper.IsRequired(key));
            }
            finally
            {
                host.Close();
            }
        }
    }
}
