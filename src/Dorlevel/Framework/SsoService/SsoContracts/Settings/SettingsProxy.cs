using System;
using Dorlevel.Framework.Settings;
using Dorlevel.Framework.SsoService.SsoClient;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.SsoService.SsoContracts.Settings
{
    /// <summary>
    /// Reads an application's settings (<typeparamref name="T"/>, kept at the SSO service as the application's settings text)
    /// and the global settings (service addresses, mail) from the SSO service.
    /// </summary>
    /// <typeparam name="T">the application's settings class</typeparam>
    public static class SettingsProxy<T> where T : NSettingsBase
    {
        private static readonly object ConfigureLock = new object();
        private static string _ssoServiceAddr;
        private static int _appId;
        private static int? _subAppId;
        private static int _retryCount;

        public static bool IsConfigured { get; private set; }

        /// <summary>
        /// Points the proxy at the SSO service.
        /// </summary>
        /// <param name="ssoServiceAddr">the SSO service's address (//host:port/path, or net.tcp://...)</param>
        /// <param name="appId">the application whose settings are read</param>
        /// <param name="subAppId">the sub application, if the settings are kept per sub application</param>
        /// <param name="retryCount">how many times a failed read is tried again</param>
        public static void Configure(string ssoServiceAddr, int appId, int? subAppId, int retryCount = 0)
        {
            lock (ConfigureLock)
            {
                _ssoServiceAddr = ssoServiceAddr;
                _appId = appId;
                _subAppId = subAppId;
                _retryCount = retryCount;
                IsConfigured = true;
            }
        }

        /// <summary>The application's settings as the SSO service keeps them.</summary>
        public static T Settings
        {
            get
            {
                var response = GetAppSettings(_appId, _subAppId, null);
                if (response.AppSettingsDTO.NotAssigned() || response.AppSettingsDTO.Settings.NotAssigned())
                    throw new InvalidOperationException(string.Format("SSO servisinde {0} uygulaması için ayar bulunamadı.", _appId));

                var serializer = new NJsonSettingSerializer(typeof(T)) { JsonData = response.AppSettingsDTO.Settings };
                return (T)serializer.Deserialize();
            }
        }

        /// <summary>The global settings (addresses of the services, mail settings).</summary>
        public static GlobalSettingsDTO GlobalSettings
        {
            get { return GetAppSettings(_appId, _subAppId, null).GlobalSettings; }
        }

        /// <summary>
        /// Reads the settings kept at the SSO service under <paramref name="key"/> for the given application.
        /// </summary>
        public static GetAppSettingsResponse GetAppSettings(int appId, int? subAppId, string key)
        {
            if (!IsConfigured)
                throw new InvalidOperationException("SettingsProxy yapılandırılmamış.");

            var request = new GetAppSettingsRequest { AppId = appId, SubAppId = subAppId, SettingsKey = key };
            GetAppSettingsResponse response = null;

            for (int tryNo = 0; tryNo <= _retryCount; tryNo++)
            {
                var client = SettingsClient.Instance();
                response = null;
                client.Connect(_ssoServiceAddr);
                client.Call(proxy => response = proxy.GetAppSettings(request),
                    error => response = new GetAppSettingsResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message });

                if (response.Assigned() && response.ResultCode == ResultCodes.Success)
                    return response;
            }

            throw new InvalidOperationException("SSO servisinden ayarlar okunamadı: " + (response.Assigned() ? response.ResultMessage : _ssoServiceAddr));
        }

        private class SettingsClient : SsoClient<SettingsClient>
        {
        }
    }
}
