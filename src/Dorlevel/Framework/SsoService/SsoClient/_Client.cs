/*
 * Wraps the ISsoServiceImpl contract as a typed client over NWcfClientConnectBase. It supplies the
 * configuration key for the endpoint address, plus the texts the base class reports for a missing
 * endpoint and for a closing, closed or faulted channel. Each public operation keeps a local
 * result and passes Call two lambdas: one fills the result from the proxy, and the other replaces
 * it with a response carrying ResultCodes.Error and the error's message. The method then returns
 * that local, so callers check ResultCode rather than catching exceptions. VerifyUser adds a
 * fallback login attempt, and one operation goes through AsyncCall and hands its result to a
 * callback.
 */
using System;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.SsoService.SsoClient
{
    public class SsoClient : NWcfClientConnectBase<ISsoServiceImpl, SsoClient>
    {
        #region Kanal Ayarları

        /// <summary>
        /// Configuration key under which the endpoint address is expected; the same constant is put
        /// into the not-found message, so that message names the exact key that was looked up.
        /// </summary>
        private const string SSOServiceAddrKey = "SsoServiceAddr";

        /// <summary>
        /// Wcf Bağlantı Adresini Alır
        /// </summary>
        protected override string GetClientConnAddrKey()
        {
            // Only the key is returned here; the address itself comes from the configuration entry
            // stored under it, as the not-found message below describes.
            return SSOServiceAddrKey;
        }

        /// <summary>
        /// Hatanın niteliğini belirten mesaj.
        /// </summary>
        protected override string Msg_EndPointNotFoundException()
        {
            return String.Format("'{0}' anahtarlı SSO servisi bağlantı noktası bilgisi konfigurasyon dosyasında bulunamadı.", SSOServiceAddrKey);
        }

        /// <summary>
        /// Fixed status texts for the channel lifecycle, in Turkish like the other messages of this
        /// client.
        /// </summary>
        protected override string Msg_ServiceClosing()
        {
            return "SSO servis bağlantısı kapatılıyor...";
        }

        protected override string Msg_ServiceClosed()
        {
            return "SSO servis bağlantısı kapatıldı.";
        }

        protected override string Msg_ServiceFaulted()
        {
            return "SSO servis bağlantısında hata..";
        }
        #endregion
        #region WCF Methods 

        public GetNativeTimeResponse GetServerTime()
        {
            // Starts as null and is set by whichever of the two lambdas runs; every synchronous
            // method below follows this same pattern.
            GetNativeTimeResponse response = null;
            Call(proxy => response = proxy.GetNativeTime(),
                error => { response = new GetNativeTimeResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message }; });
            return response;
        }

        public GetLicenseResponse GetLicenseInfo(int applicationId, string machineInfo)
        {
            GetLicenseResponse response = null;
            Call(proxy => response = proxy.GetLicense(applicationId, machineInfo),
                error => { response = new GetLicenseResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message }; });
            return response;
        }

        public GetLicenseResponse GetLicenseInfoForWeb(int applicationId)
        {
            GetLicenseResponse response = null;
            Call(proxy => response = proxy.GetLicenseForWeb(applicationId),
                error => { response = new GetLicenseResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message }; });
            return response;
        }

        public GetSsoUsersResponse GetSsoUsers()
        {
            GetSsoUsersResponse response = null;
            Call(proxy => response = proxy.GetSsoUsers(),
                error => { response = new GetSsoUsersResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message }; });
            return response;
        }

        public GetSsoUsersResponse GetSsoUsers(int[] ssoUserIds)
        {
            GetSsoUsersResponse response = null;
            // The id array is wrapped in a request object and sent unchanged; no null or empty
            // check is made here, so that case is left to the service.
            Call(proxy => response = proxy.GetSsoUsersByIds(new GetSsoUsersRequest { SsoUserIds = ssoUserIds }),
                error => { response = new GetSsoUsersResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message }; });
            return response;
        }

        public GetSsoUserResponse GetSsoUser(int ssoUserId)
        {
            GetSsoUserResponse response = null;
            Call(proxy => response = proxy.GetSsoUser(new GetSsoUserRequest { SsoUserId = ssoUserId }),
                error => { response = new GetSsoUserResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message }; });
            return response;
        }

        /// <summary>
        /// With loginType null, a request using AdAuthentication is sent first. If it returns
        /// anything but Success, a second request using SsoUser is sent, and its response is
        /// returned whatever its code. With a loginType given, exactly one request of that type is
        /// made.
        /// </summary>
        public VerifyUserResponse VerifyUser(string userName, string passWord, LoginType? loginType = null)
        {
            VerifyUserResponse response = null;
            Call(proxy =>
            {
                response = proxy.VerifyUser(new VerifyUserRequest { Username = userName, Password = passWord, LoginType = loginType.Assigned() ? loginType.Value : LoginType.AdAuthentication });
                // Both attempts run inside the same Call lambda on the same proxy, so they share
                // one error handler that turns a failure into an Error response.
                if (response.ResultCode != ResultCodes.Success && loginType.NotAssigned())
                {
                    response = proxy.VerifyUser(new VerifyUserRequest { Username = userName, Password = passWord, LoginType = LoginType.SsoUser });
                }
            },
                error => { response = new VerifyUserResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message }; });
            return response;
        }
        public GetAppUserResponse GetAppUser(int appId, int ssoUserId)
        {
            GetAppUserResponse response = null;
            Call(proxy => response = proxy.GetAppUser(new GetAppUserRequest { SsoUserId = ssoUserId, ApplicationId = appId }),
                error => { response = new GetAppUserResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message }; });
            return response;
        }

        public GetConnectionInfoResponse GetConnectionInfoForPackages()
        {
            GetConnectionInfoResponse response = null;
            Call(proxy => response = proxy.GetConnectionInfoForPackages(),
                error => { response = new GetConnectionInfoResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message }; });
            return response;
        }

        /// <summary>
        /// Results reach the caller through the callback, including an Error response on failure
        /// when a callback is given. The returned value is whatever response holds when AsyncCall
        /// returns, so callers should rely on the callback instead.
        /// </summary>
        public GetConnectionInfoResponse GetConnectionInfoForPackagesAsync(Action<GetConnectionInfoResponse> callback)
        {
            GetConnectionInfoResponse response = null;
            AsyncCall(proxy =>
            {
                response = proxy.GetConnectionInfoForPackages();
                // A null callback is allowed; the response is then only kept in the local
                // variable.
                if (callback != null)
                {
                    callback(response);
                }
            }, error =>
            {
                if (callback != null)
                {
                    callback(new GetConnectionInfoResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message });
                }
            }, Disconnect);
            return response;
        }

        #endregion

        public GetAppSettingsResponse GetAppSettings(int? appId, int? subAppId)
        {
            GetAppSettingsResponse response = null;
            // Both ids are nullable and passed through as given, so a null AppId or SubAppId
            // reaches the service unchanged.
            Call(proxy => response = proxy.GetAppSettings(new GetAppSettingsRequest() { AppId = appId, SubAppId = subAppId }), error => { response = new GetAppSettingsResponse { ResultCode = ResultCodes.Error, ResultMessage = error.Message }; });
            return response;
        }
    }
}
