// Stand-in for Windows Identity Foundation 3.5 (Microsoft.IdentityModel, not served by NuGet): a plain stand-in of the
// federated (WS-Federation) sign-in that the SSO web client and the web controllers call: claims, sign-out URL, session cookie.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Web;

namespace Microsoft.IdentityModel.Claims
{
    public static class ClaimTypes
    {
        public const string Name = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name";
    }

    public class Claim
    {
        public Claim(string claimType, string value)
        {
            ClaimType = claimType;
            Value = value;
        }

        public string ClaimType { get; }

        public string Value { get; }
    }

    public class ClaimsIdentity : IIdentity
    {
        public ClaimsIdentity(IEnumerable<Claim> claims, string authenticationType)
        {
            Claims = (claims ?? Enumerable.Empty<Claim>()).ToList();
            AuthenticationType = authenticationType;
        }

        public IList<Claim> Claims { get; }

        public string AuthenticationType { get; }

        public bool IsAuthenticated => !string.IsNullOrEmpty(AuthenticationType);

        public string Name => Claims.Where(t => t.ClaimType == ClaimTypes.Name).Select(t => t.Value).FirstOrDefault();
    }

    public class ClaimsPrincipal : IPrincipal
    {
        public ClaimsPrincipal(ClaimsIdentity identity)
        {
            Identity = identity;
        }

        public IIdentity Identity { get; }

        public bool IsInRole(string role)
        {
            return false;
        }
    }
}

namespace Microsoft.IdentityModel.Protocols.WSFederation
{
    public static class WSFederationConstants
    {
        public static class Actions
        {
            public const string SignIn = "wsignin1.0";
            public const string SignOut = "wsignout1.0";
        }
    }
}

namespace Microsoft.IdentityModel.Web
{
    using Microsoft.IdentityModel.Protocols.WSFederation;

    public static class FederatedAuthentication
    {
        public static WSFederationAuthenticationModule WSFederationAuthenticationModule { get; } = new WSFederationAuthenticationModule();

        public static SessionAuthenticationModule SessionAuthenticationModule { get; } = new SessionAuthenticationModule();
    }

    public class WSFederationAuthenticationModule
    {
        /// <summary>The security token service (STS) that signs users in.</summary>
        public string Issuer { get; set; }

        /// <summary>The address of this application at the STS.</summary>
        public string Realm { get; set; }

        /// <summary>Where the STS sends the user back after signing in or out.</summary>
        public string Reply { get; set; }

        public static string GetFederationPassiveSignOutUrl(string issuer, string signOutReply, string signOutQueryString)
        {
            var url = (issuer ?? string.Empty) + ((issuer ?? string.Empty).Contains("?") ? "&" : "?") + "wa=" + WSFederationConstants.Actions.SignOut;
            if (!string.IsNullOrEmpty(signOutReply))
                url += "&wreply=" + HttpUtility.UrlEncode(signOutReply);
            if (!string.IsNullOrEmpty(signOutQueryString))
                url += "&" + signOutQueryString;
            return url;
        }

        /// <summary>Drops the session cookie and sends the browser to the STS's sign-out address.</summary>
        public static void FederatedSignOut(Uri signOutUrl, Uri replyUrl)
        {
            FederatedAuthentication.SessionAuthenticationModule.CookieHandler.Delete();
            var context = HttpContext.Current;
            if (context != null && signOutUrl != null)
                context.Response.Redirect(signOutUrl.AbsoluteUri, false);
        }
    }

    public class SessionAuthenticationModule
    {
        public CookieHandler CookieHandler { get; } = new CookieHandler();
    }

    public class CookieHandler
    {
        public string Name { get; set; } = "FedAuth";

        /// <summary>Expires the session cookie in the browser.</summary>
        public void Delete()
        {
            var context = HttpContext.Current;
            if (context == null)
                return;
            context.Response.Cookies.Add(new HttpCookie(Name, string.Empty) { Expires = DateTime.Now.AddDays(-1), HttpOnly = true });
        }
    }
}
