/*
 * Lazily configures the settings proxy for the workflow designer and exposes its settings, global
 * settings and per-application settings. Both properties first configure the proxy if it is not
 * configured yet, so whichever is read first sets it up for both. The proxy is pointed at the
 * endpoint resolved from the SSO service address constant, with the NetFlow main product and
 * NetFlowDesigner sub product ids.
 */
namespace Dorlevel.NetFlow.Service.Contracts.Settings
{
    using Common.Products.Enums;
    using Framework.Service.Contracts;
    using Framework.SsoService.SsoContracts.DTO;
    using Framework.SsoService.SsoContracts.Settings;
    using Types;

    public class WFDesignerSettingsProvider
    {
        public static WFDesignerSettings WFDesignerSettings
        {
            get
            {
                // Configure runs only while IsConfigured is false, so later reads skip the
                // endpoint lookup and reuse the settings held by the proxy.
                if (!SettingsProxy<WFDesignerSettings>.IsConfigured)
                {
                    SettingsProxy<WFDesignerSettings>.Configure(Framework.Service.NWcfServiceUtils.GetEndpointAddress
                                            (WFConstants.Const_SSOServiceAddr),
                                            (int)MainProductType.NetFlow,
                                             (int)SubProductType.NetFlowDesigner);
                }

                return SettingsProxy<WFDesignerSettings>.Settings;
            }
        }

        /// <summary>
        /// AJM servis bilgilerinin bulunduğu global ayarları döner
        /// </summary>
        public static GlobalSettingsDTO GlobalSettings
        {
            get
            {
                if (!SettingsProxy<WFDesignerSettings>.IsConfigured)
                {
                    SettingsProxy<WFDesignerSettings>.Configure(Framework.Service.NWcfServiceUtils.GetEndpointAddress
                                            (WFConstants.Const_SSOServiceAddr),
                                            (int)MainProductType.NetFlow,
                                            (int)SubProductType.NetFlowDesigner);
                }

                // Reads the global settings from the same proxy that the WFDesignerSettings
                // property uses.
                return SettingsProxy<WFDesignerSettings>.GlobalSettings;
            }
        }

        /// <summary>
        /// Verilen anahtarı kullanarak sso üzerinden ayar bilgisini getirir
        /// </summary>
        /// <param name="key">Ayar Anahtar bilgisi'</param>
        /// <returns>Seçili ayar bilgisi</returns>
        public static string GetAppSetting(int appId, int? subAppId, string key)
        {
            // Passes the ids and key straight to the proxy and returns only the Settings string of
            // the AppSettingsDTO in the response; it does not run the configure step.
            return SettingsProxy<WFDesignerSettings>.GetAppSettings(appId, subAppId, key).AppSettingsDTO.Settings;
        }
    }
}
