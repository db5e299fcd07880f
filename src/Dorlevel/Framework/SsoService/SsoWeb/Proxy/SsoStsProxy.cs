using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using System.ServiceModel;

namespace Dorlevel.Framework.SsoService.SsoWeb.Proxy
{
    /// <summary>
    /// Static pass-through to the SSO service contract. Each call asks NWcfClientConnectBase for
    /// its Instance() instead of holding a client, and nothing here catches exceptions, so service
    /// failures reach the caller unchanged.
    /// </summary>
    public class SsoStsProxy
    {
        public static string EndPointAddress
        {
            get;
            set;
        }

        public static AddLoginResponse FindPreLoginInfo(AddLoginRequest request)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().FindPreLoginInfo(request);
            return response;
        }

        public static CheckLoginResponse CheckLogin(CheckLoginRequest request)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().CheckLogin(request);
            return response;
        }

        /// <summary>
        /// Returns nothing, so a failure shows up only as an exception.
        /// </summary>
        public static void RemoveLogin(RemoveLoginRequest request)
        {
            NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().RemoveLogin(request);
        }

        public static bool IsEnterprise()
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().IsEnterprise();
            return response;
        }

        public static string GetStsAddress()
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetStsAddress();
            return response;
        }

        public static ChangePasswordResponse ChangeUserPassword(ChangeUserPasswordRequest request)
        {
            // The array is positional: slot zero is left as an empty string and the user id,
            // username and password follow in that order, so reordering it changes what the
            // service receives. Reading request here throws on a null request before any call is
            // made.
            object[] authParams = { string.Empty, request.UserId, request.Username, request.Password };
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().ChangeUserPassword(request, authParams);
            return response;
        }

        public static GetTokenResponse GetToken(GetTokenRequest request)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetToken(request);
            return response;
        }

        /// <summary>
        /// Returns the same response type as GetToken.
        /// </summary>
        public static GetTokenResponse ValidateToken(string token)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().ValidateToken(token);
            return response;
        }

        public static BaseResponse Ping()
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().Ping();
            return response;
        }

        public static BaseResponse SendForgotPasswordEmail(string emailAddress)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().SendForgotPasswordEmail(emailAddress);
            return response;
        }

        public static BaseResponse ValidateForgotPasswordToken(string token)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().ValidateForgotPasswordToken(token);
            return response;
        }

        public static BaseResponse ChangePasswordWithToken(ChangePasswordWithTokenRequest request)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().ChangePasswordWithToken(request);
            return response;
        }

        public static GetServiceSettingsResponse GetServiceSettings()
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetServiceSettings();
            return response;
        }
    }
}
