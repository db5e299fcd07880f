/*
 * Holds the report service's settings and loads them once per process from the SSO service.
 * ReportServiceSettings asks the SSO client for app settings and throws if none come back or the
 * result is not Success. Otherwise it deserializes the returned JSON into this class and caches
 * the object in a static field for later calls.
 */
using System;
using Dorlevel.Framework.Settings;
using Dorlevel.Framework.SsoService.SsoClient;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;


namespace Dorlevel.Services.Report.Contracts.Settings
{
    public class ReportServiceAppSettings : NGlobalSettings
    {
        /// <summary>
        /// Cached instance, which stays null until the first successful load.
        /// </summary>
        static ReportServiceAppSettings _appSettings = null;

        private string connectionString;
        [NSetting(NSettingType.SQLConnection, Category = "Veritabanı", Description = "Veritabanı bağlantı bilgisi", DisplayName = "Bağlantı adresi", Visible = false)]
        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        [NSetting(NSettingType.Text, Category = "Genel", Description = "Rapor servis adresi", DisplayName = "Rapor servis adresi")]
        public string ReportServiceAddr { get; set; }


        /// <summary>
        /// Assembly'nin settingleri. Bu settingləri okurken SSO servisi ile baglanti kurar.
        /// </summary>
        public static ReportServiceAppSettings ReportServiceSettings()
        {
            // After a successful load, later calls return the cached object without contacting
            // SSO. A failed load leaves the cache null, so the next call tries again.
            if (_appSettings == null)
            {
                GetAppSettingsResponse response = NWcfClientConnectBase<ISsoServiceImpl, Dorlevel.Framework.SsoService.SsoClient.SsoClient>.Instance().GetAppSettings(null, null);
                if (response.AppSettingsDTO == null || response.ResultCode != Dorlevel.Framework.SsoService.SsoContracts.Enums.ResultCodes.Success)
                { throw new Exception("SSO Servis ayarları okunamadı. SSO servisinizin çalıştığından emin olun."); }

                var serializer = new NJsonSettingSerializer(typeof(ReportServiceAppSettings));
                serializer.JsonData = response.AppSettingsDTO.Settings;
                // Deserialize is cast to this class before it is stored in the cache.
                _appSettings = (ReportServiceAppSettings)serializer.Deserialize();
            }
            return _appSettings;
        }
    }
}
