// Stand-in for Windows Identity Foundation 3.5 (Microsoft.IdentityModel, not served by NuGet): a plain stand-in of the
// federated (WS-Federation) sign-in that the SSO web client and the web controllers call: claims, sign-out URL, session cookie,
// and the two HTTP modules (012 DorlevelModule.Run registers them; web/Web.config does here) that send an unsigned user to the
// sign-in page (the issuer: the SSO stand-in's), take the claims it posts back and keep them in the session cookie.
// The token is the plain list of claims (a line "type<TAB>value" each, Base64); nothing is signed or encrypted.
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
    using System.Text;
    using Microsoft.IdentityModel.Claims;
    using Microsoft.IdentityModel.Protocols.WSFederation;

    public static class FederatedAuthentication
    {
        public static WSFederationAuthenticationModule WSFederationAuthenticationModule { get; } = new WSFederationAuthenticationModule();

        public static SessionAuthenticationModule SessionAuthenticationModule { get; } = new SessionAuthenticationModule();
    }

    /// <summary>
    /// The passive WS-Federation sign-in. Its settings (issuer, realm, reply) stand on FederatedAuthentication's instance (the SSO
    /// web client sets them); each application's module instance reads them from there.
    /// </summary>
    public class WSFederationAuthenticationModule : IHttpModule
    {
        /// <summary>The security token service (STS) that signs users in.</summary>
        public string Issuer { get; set; }

        /// <summary>The address of this application at the STS.</summary>
        public string Realm { get; set; }

        /// <summary>Where the STS sends the user back after signing in or out.</summary>
        public string Reply { get; set; }

        public void Init(HttpApplication context)
        {
            context.BeginRequest += (s, e) => CompleteAddresses(((HttpApplication)s).Context);
            context.AuthenticateRequest += (s, e) => SignInFromResponse(((HttpApplication)s).Context);
            context.EndRequest += (s, e) => RedirectToIssuer(((HttpApplication)s).Context);
        }

        public void Dispose()
        {
        }

        // the realm is the application's own address, and an application-relative reply (~/...) is made absolute
        private static void CompleteAddresses(HttpContext context)
        {
            var settings = FederatedAuthentication.WSFederationAuthenticationModule;
            string root = context.Request.Url.GetLeftPart(UriPartial.Authority);
            if (string.IsNullOrEmpty(settings.Realm))
                settings.Realm = root + VirtualPathUtility.AppendTrailingSlash(context.Request.ApplicationPath);
            if (settings.Reply != null && settings.Reply.StartsWith("~/"))
                settings.Reply = root + VirtualPathUtility.ToAbsolute(settings.Reply);
        }

        // the STS posts the signed-in user's claims back (wa=wsignin1.0, wresult): they go into the session cookie, and the user
        // goes on to the address it first asked for (wctx ru=...)
        private static void SignInFromResponse(HttpContext context)
        {
            var request = context.Request;
            if (request.HttpMethod != "POST" || request.Unvalidated.Form["wa"] != WSFederationConstants.Actions.SignIn || string.IsNullOrEmpty(request.Unvalidated.Form["wresult"]))
                return;

            var principal = SessionAuthenticationModule.ReadToken(request.Unvalidated.Form["wresult"]);
            if (principal == null)
                return;

            context.User = principal;
            FederatedAuthentication.SessionAuthenticationModule.CookieHandler.Write(request.Unvalidated.Form["wresult"]);

            string ctx = request.Unvalidated.Form["wctx"] ?? string.Empty;
            string returnUrl = ctx.StartsWith("ru=") ? HttpUtility.UrlDecode(ctx.Substring(3)) : request.RawUrl;
            context.Response.Redirect(returnUrl, false);
            context.ApplicationInstance.CompleteRequest();
        }

        // an unsigned user refused by the application (401) goes to the STS's sign-in page
        private static void RedirectToIssuer(HttpContext context)
        {
            var settings = FederatedAuthentication.WSFederationAuthenticationModule;
            if (context.Response.StatusCode != 401 || string.IsNullOrEmpty(settings.Issuer) || (context.User != null && context.User.Identity.IsAuthenticated))
                return;

            string url = settings.Issuer + (settings.Issuer.Contains("?") ? "&" : "?") + "wa=" + WSFederationConstants.Actions.SignIn
                + "&wtrealm=" + HttpUtility.UrlEncode(settings.Realm ?? string.Empty)
                + "&wreply=" + HttpUtility.UrlEncode(settings.Reply ?? settings.Realm ?? string.Empty)
                + "&wctx=" + HttpUtility.UrlEncode("ru=" + context.Request.RawUrl);
            context.Response.ClearContent();
            context.Response.Redirect(url, false);
        }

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

    /// <summary>
    /// Keeps the signed-in user's claims in the session cookie and makes them the request's user.
    /// </summary>
    public class SessionAuthenticationModule : IHttpModule
    {
        public CookieHandler CookieHandler { get; } = new CookieHandler();

        public void Init(HttpApplication context)
        {
            context.AuthenticateRequest += (s, e) =>
            {
                var http = ((HttpApplication)s).Context;
                if (http.User != null && http.User.Identity.IsAuthenticated)
                    return;
                var cookie = http.Request.Cookies[FederatedAuthentication.SessionAuthenticationModule.CookieHandler.Name];
                var principal = cookie == null ? null : ReadToken(cookie.Value);
                if (principal != null)
                    http.User = principal;
            };
        }

        public void Dispose()
        {
        }

        /// <summary>The claims of a token ("type TAB value" lines, Base64); null when it holds none.</summary>
        public static ClaimsPrincipal ReadToken(string token)
        {
            string text;
            try
            {
                text = Encoding.UTF8.GetString(Convert.FromBase64String(token));
            }
            catch (FormatException)
            {
                return null;
            }

            var claims = text.Split('\n').Where(t => t.Contains("\t")).Select(t => new Claim(t.Substring(0, t.IndexOf('\t')), t.Substring(t.IndexOf('\t') + 1))).ToList();
            return claims.Count == 0 ? null : new ClaimsPrincipal(new ClaimsIdentity(claims, "Federation"));
        }
    }

    public class CookieHandler
    {
        public string Name { get; set; } = "FedAuth";

        /// <summary>Keeps the token in the session cookie.</summary>
        public void Write(string token)
        {
            var context = HttpContext.Current;
            if (context != null)
                context.Response.Cookies.Add(new HttpCookie(Name, token) { HttpOnly = true });
        }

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
