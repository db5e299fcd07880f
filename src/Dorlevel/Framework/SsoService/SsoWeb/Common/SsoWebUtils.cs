/*
 * Reads identity values from the claims of the current HTTP request's user and decides whether a
 * request should lead to a logout. Every claim getter goes through one private lookup that yields
 * an empty string when there is no request, no claims principal, no claims identity or no matching
 * claim, so callers test for empty rather than null. The logout check combines the unique-id claim
 * with a query to the SSO service and the presence of the WS-Federation session cookie.
 */
using Microsoft.IdentityModel.Claims;
using Microsoft.IdentityModel.Protocols.WSFederation;
using Microsoft.IdentityModel.Web;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoWeb.Proxy;
using Dorlevel.HR.Web;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Linq;
using System.Web;

namespace Dorlevel.Framework.SsoService.SsoWeb.Common
{
    public class SsoWebUtils
    {
        #region StsClaims
        private static string GetStsClaim(string claimType)
        {
            if (HttpContext.Current == null)
                return string.Empty;

            var principal = HttpContext.Current.User as ClaimsPrincipal;
            if (principal == null)
                return string.Empty;

            var ci = principal.Identity as ClaimsIdentity;
            if (ci == null)
                return string.Empty;


            // Claim types are compared with string ==, which is ordinal and case-sensitive; when
            // several claims share the type, the first one in the identity's order wins.
            var r = ci.Claims.Where(t => t.ClaimType == claimType);
            var claims = r as Claim[] ?? r.ToArray();
            if (claims.Any())
                return claims.First().Value;

            return string.Empty;
        }

        public static int GetSsoUserId()
        {
            string userId = GetStsClaim(NClaimTypes.UserId);
            // A missing claim gives 0; the value is converted only when Assigned() accepts it.
            return userId.Assigned() ? userId.ToInt() : 0;
        }

        public static string GetSsoUsername()
        {
            return GetStsClaim(ClaimTypes.Name);
        }

        public static string GetUniqueId()
        {
            var claim = GetStsClaim(NClaimTypes.UId);
            return claim;
        }

        public static string GetSsoPassword()
        {
            return GetStsClaim(NClaimTypes.Password);
        }

        public static string GetSessionName()
        {
            return GetStsClaim(NClaimTypes.SessionName);
        }

        public static string GetMobileId()
        {
            return GetStsClaim(NClaimTypes.MobileId);
        }

        public static string GetIpAddress()
        {
            return GetStsClaim(NClaimTypes.IpAddress);
        }

        public static string GetComputerName()
        {
            return GetStsClaim(NClaimTypes.ComputerName);
        }

        public static bool LogoutOnNextRequest(Uri url, HttpCookieCollection cookieCollection)
        {
            if (!SsoConfigurator.IsConfigured)
                return false;

            if (url == null)
                return false;

            // Stylesheet requests never trigger a logout: for /app/css/site.css the last segment
            // is site.css and the method returns false. EndsWith here is case-sensitive, so
            // SITE.CSS is not skipped.
            if (url.Segments[url.Segments.Length - 1].EndsWith(".css"))
                return false;

            var uniqueId = GetUniqueId();

            if (string.IsNullOrEmpty(uniqueId))
                return false;

            // The || runs the service call first and checks the FedAuth cookie only when the
            // service answers false, so a request that has a unique id but no FedAuth cookie is
            // always told to log out.
            var realResult = SsoServiceManager.LogoutOnNextRequest(uniqueId) || cookieCollection["FedAuth"] == null;
            
            return realResult;
        }

        #endregion StsClaims
    }
}
