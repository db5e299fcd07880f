/*
 * Lazily configures the settings proxy for the workflow service and exposes its settings, global
 * settings and per-application settings. The generic argument differs from the designer
 * provider's, so this is a separate closed proxy type with its own IsConfigured state. It is
 * configured with the NetFlow main product id and a null sub product id.
 */
namespace Dorlevel.NetFlow.Service.Contracts.Settings
{
    using Common.Products.Enums;
    using Framework.Service.Contracts;
    using Framework.SsoService.SsoContracts.DTO;
    using Framework.SsoService.SsoContracts.Settings;
    using Types;

    public class WFServiceSettingsProvider
    {
        public static WFServiceSettings WFServiceSettings
        {
            get
            {
                if (!SettingsProxy<WFServiceSettings>.IsConfigured)
                {
                    // Null is passed for the sub product, so the settings are requested for the
                    // NetFlow product as a whole rather than for one sub product.
                    SettingsProxy<WFServiceSettings>.Configure(Framework.Service.NWcfServiceUtils.GetEndpointAddress
                                            (WFConstants.Const_SSOServiceAddr),
                                            (int)MainProductType.NetFlow,
                                            null);
                }

                return SettingsProxy<WFServiceSettings>.Settings;
            }
        }

        /// <summary>
        /// AJM servis bilgilerinin bulunduğu global ayarları döner
        /// </summary>
        public static GlobalSettingsDTO GlobalSettings
        {
            get
            {
                if (!SettingsProxy<WFServiceSettings>.IsConfigured)
                {
                    SettingsProxy<WFServiceSettings>.Configure(Framework.Service.NWcfServiceUtils.GetEndpointAddress
                                            (WFConstants.Const_SSOServiceAddr),
                                            (int)MainProductType.NetFlow,
                                            null);
                }

                // Whichever property is read first performs the configuration, and this getter
                // reuses it afterward.
                return SettingsProxy<WFServiceSettings>.GlobalSettings;
            }
        }

        /// <summary>
        /// Verilen anahtarı kullanarak sso üzerinden ayar bilgisini getirir
        /// </summary>
        /// <param name="key">Ayar Anahtar bilgisi'</param>
        /// <returns>Seçili ayar bilgisi</returns>
        public static string GetAppSetting(int appId, int? subAppId, string key)
        {
            // Returns the Settings string of the AppSettingsDTO in the proxy's response, without
            // checking or running configuration.
            return SettingsProxy<WFServiceSettings>.GetAppSettings(appId, subAppId, key).AppSettingsDTO.Settings;
        }
    }
}
