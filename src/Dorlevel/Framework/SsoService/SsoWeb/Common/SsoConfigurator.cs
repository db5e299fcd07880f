using System;
using System.Web;
using Microsoft.IdentityModel.Protocols.WSFederation;
using Microsoft.IdentityModel.Web;
using Dorlevel.Framework.SsoService.SsoWeb.Proxy;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.SsoService.SsoWeb.Common
{
    /// <summary>
    /// Addresses a web application hands to its SSO web client at start (from the 'dorlevel.web' settings).
    /// </summary>
    public class NSsoWebConfiguration
    {
        /// <summary>net.tcp address of the SSO service (//host:port/path)</summary>
        public string SsoServiceAddr { get; set; }

        /// <summary>the application's own log-on page</summary>
        public string LoginUrl { get; set; }

        /// <summary>the SSO sign-in (STS) page the federated sign-in goes to</summary>
        public string SsoLoginAddress { get; set; }

        /// <summary>domain (or virtual path) the application's static content is served from</summary>
        public string StaticDomainName { get; set; }
    }

    /// <summary>
    /// The SSO web client of an application: keeps its SSO addresses and application id, points the SSO proxies and the
    /// federated sign-in at them, and takes part in each request (sign-in state in, last activity out).
    /// </summary>
    public static class SsoConfigurator
    {
        private static NSsoWebConfiguration _configuration;

        public static bool IsConfigured { get; private set; }

        public static int AppId { get; private set; }

        public static NSsoWebConfiguration Configuration
        {
            get { return _configuration; }
        }

        public static void Configure(NSsoWebConfiguration configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));

            _configuration = configuration;

            SsoWebProxy.Configure(configuration.SsoServiceAddr, AppId);
            SsoStsProxy.EndPointAddress = configuration.SsoServiceAddr;

            var wsFederation = FederatedAuthentication.WSFederationAuthenticationModule;
            wsFederation.Issuer = configuration.SsoLoginAddress;
            wsFederation.Reply = configuration.LoginUrl;

            IsConfigured = true;
        }

        public static void SetAppConfiguration(int appId)
        {
            AppId = appId;

            if (_configuration.Assigned())
            {
                SsoWebProxy.Configure(_configuration.SsoServiceAddr, appId);
            }
        }

        /// <summary>
        /// Called when a request authenticates: a request whose SSO session has ended at the SSO service loses its sign-in cookie.
        /// </summary>
        public static void AuthenticateRequest()
        {
            if (!IsConfigured || HttpContext.Current == null)
                return;

            var request = HttpContext.Current.Request;
            if (SsoWebUtils.LogoutOnNextRequest(request.Url, request.Cookies))
            {
                FederatedAuthentication.SessionAuthenticationModule.CookieHandler.Delete();
            }
        }

        /// <summary>
        /// Called after a request's handler: tells the SSO service that the signed-in user is still active.
        /// </summary>
        public static void PostRequestHandlerExecute()
        {
            if (!IsConfigured || HttpContext.Current == null)
                return;

            string uniqueId = SsoWebUtils.GetUniqueId();
            if (uniqueId.NotAssigned())
                return;

            SsoWebProxy.UpdateLastActivity(uniqueId, AppId, null);
        }

        /// <summary>
        /// The SSO sign-in page's address for this application, coming back to <paramref name="returnUrl"/>.
        /// </summary>
        public static string GetFormsAuthenticationFederatedSignInUrl(string returnUrl, string moduleCode)
        {
            var wsFederation = FederatedAuthentication.WSFederationAuthenticationModule;
            string issuer = _configuration.Assigned() && _configuration.SsoLoginAddress.Assigned() ? _configuration.SsoLoginAddress : wsFederation.Issuer;

            string query = string.Format("wa={0}&wtrealm={1}&wreply={2}&appId={3}",
                WSFederationConstants.Actions.SignIn,
                HttpUtility.UrlEncode(wsFederation.Realm ?? string.Empty),
                HttpUtility.UrlEncode(returnUrl ?? string.Empty),
                AppId);

            if (moduleCode.Assigned())
                query += "&moduleCode=" + HttpUtility.UrlEncode(moduleCode);

            return issuer + (issuer != null && issuer.Contains("?") ? "&" : "?") + query;
        }
    }
}
