using Dorlevel.Framework.Settings;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.SsoService.SsoContracts.Settings;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Services.NtfService.Contracts.Settings
{
    public class NtfSettingsProvider
    {
        public static NtfSettings NtfSettings
        {
            get
            {
                // The shared proxy is configured on the first read of either property from the
                // SsoServiceAddr endpoint, so either may be read first. Both getters therefore
                // carry the same check.
                if (!SettingsProxy<NtfSettings>.IsConfigured)
                    SettingsProxy<NtfSettings>.Configure(
                            NWcfServiceUtils.GetEndpointAddress("SsoServiceAddr"), 15, null, 2);

                return SettingsProxy<NtfSettings>.Settings;
            }
        }

        public static GlobalSettingsDTO GlobalSettings
        {
            get
            {
                if (!SettingsProxy<NtfSettings>.IsConfigured)
                    SettingsProxy<NtfSettings>.Configure(
                            NWcfServiceUtils.GetEndpointAddress("SsoServiceAddr"), 15, null, 2);

                return SettingsProxy<NtfSettings>.GlobalSettings;
            }
        }

        /// <summary>
        /// Unlike the properties above, this does not configure the proxy itself.
        /// </summary>
        public static string GetAppSetting(int appId, int? subAppId, string key)
        {
            return SettingsProxy<NtfSettings>.GetAppSettings(appId, subAppId, key).AppSettingsDTO.Settings;
        }
    }
}
