/*
 * Static helpers for the HR web app that wrap SsoWebProxy calls: reading and listing
 * single-sign-on users, creating them and mapping them to this application, changing passwords,
 * reading license values, and ending a login. The application id is chosen once in the static
 * constructor from configuration. It is then stamped onto user mappings, license requests and the
 * sign-out return query. The session getters return 0 or an empty string when there is no
 * HttpContext. RemoveLogin and SignOut read HttpContext.Current directly, so they must run inside
 * a request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Dorlevel.Framework.SsoService.SsoContracts;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;
using Dorlevel.Framework.SsoService.SsoContracts.Security;
using Dorlevel.Framework.SsoService.SsoWeb.Proxy;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.SsoService.SsoWeb.Common;
using Dorlevel.HR.Web.Configuration;
using System.Web.Security;
using Dorlevel.HR.Lib;
using Microsoft.IdentityModel.Web;
using System.Web;
using Dorlevel.HR.Entity.Logo.License;
using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Enums.Common;

namespace Dorlevel.HR.Web
{
    public sealed class SsoServiceManager
    {
        /// <summary>
        /// Ids checked by LogoutOnNextRequest and removed by CleanLogoutOnNextRequest; being
        /// static, the list is shared by every request in the process.
        /// </summary>
        private static List<string> _logOutOnNexRequest;
        private static int _appId;

        static SsoServiceManager()
        {
            _logOutOnNexRequest = new List<string>();
            // 22 when the configuration sets IsDorlevel, otherwise 20; CreateSsoUser, MapSsoUser,
            // ReactiveLogoLicense, GetLogoLicenseType and SignOut all send this value.
            _appId = HRWebConfiguration.IsDorlevel ? 22 : 20;
        }

        public static bool LogoutOnNextRequest(string uId)
        {
            // Linear search using ordinal string equality, so ids must match exactly, including
            // case.
            return _logOutOnNexRequest.IndexOf(uId) != -1;
        }

        public static void CleanLogoutOnNextRequest(string uId)
        {
            // Removes only the first matching entry; an id that is not in the list leaves it
            // unchanged.
            _logOutOnNexRequest.Remove(uId);
        }

        public static bool CheckDomainUser(string username)
        {
            int result = SsoWebProxy.CheckDomainUser(username);
            // Any nonzero result counts as a domain user, negative values included.
            if (result == 0)
                return false;
            else
                return true;
        }

        public static string GetSsoUserSid()
        {
            string sid = string.Empty;
            GetSsoUserResponse response = SsoWebProxy.GetSsoUser();
            // Any non-success code yields an empty string, so callers cannot tell a failed lookup
            // from an empty sid.
            if (response.ResultCode == ResultCodes.Success)
            {
                sid = response.SsoUserDTO.UserSid;
            }
            return sid;
        }

        public static List<SsoUserDTO> GetSsoUserList()
        {
            List<SsoUserDTO> lst = new List<SsoUserDTO>();
            GetSsoUsersResponse resp = SsoWebProxy.GetSsoUsers();
            SsoUserDTO[] users = resp.SsoUsers;
            // Copies the proxy's array into a new list; a null SsoUsers array makes the foreach
            // throw.
            foreach (SsoUserDTO user in users)
                lst.Add(user);

            return lst;
        }

        public static ChangePasswordResponse ChangeUserPassword(int ssoUserId, string newPassword)
        {
            var request = new ChangeUserPasswordRequest { UserId = ssoUserId, NewPassword = newPassword };
            return SsoWebProxy.ChangeUserPassword(request);
        }
        /// <summary>
        /// Same service call as ChangeUserPassword, but only the result code is handed back.
        /// </summary>
        public static ResultCodes ChangePassword(int ssoUserId, string newPassword)
        {
            var request = new ChangeUserPasswordRequest { UserId = ssoUserId, NewPassword = newPassword };
            var response = SsoWebProxy.ChangeUserPassword(request);
            
            return response.ResultCode;         
        }


        public static Dorlevel.Framework.SsoService.SsoContracts.Request.CreateAndMapUserResponse CreateSsoUser(KullanpDTO kullanpDto)
        {
            List<KullanpDTO> kullanpDtos = new List<KullanpDTO>();
            // Mutates the caller's DTO, setting AppId and IsPrimary before wrapping it as a
            // one-element array; MapSsoUser does the same.
            kullanpDto.AppId = _appId;
            kullanpDto.IsPrimary = true;
            kullanpDtos.Add(kullanpDto);

            var req = new CreateAndMapUserRequest
            {
                KullanpDtos = kullanpDtos.ToArray()
            };

            var res = SsoWebProxy.CreateAndMapUser(req);

            return res;
        }

        public static Dorlevel.Framework.SsoService.SsoContracts.Response.MapUserResponse MapSsoUser(KullanpDTO kullanpDto)
        {
            List<KullanpDTO> kullanpDtos = new List<KullanpDTO>();
            kullanpDto.AppId = _appId;
            kullanpDto.IsPrimary = true;
            kullanpDtos.Add(kullanpDto);

            var req = new MapUserRequest
            {
                SsoUserId = kullanpDto.SsoUserId,
                KullanpDtos = kullanpDtos.ToArray()
            };

            var res = SsoWebProxy.MapUser(req);

            return res;
        }

        public static ResultCodes ReactiveLogoLicense()
        {
            LogoLicenseEntity license = null;
            // Reversing the whole result and taking the first item picks the last entity in the
            // order GetAll returns; an empty table gives null.
            license = Enumerable.Reverse(BaseDAO.GetAll<LogoLicenseEntity>()).FirstOrDefault();

            if (license != null)
            {
                // The version is right-padded with zeros to seven characters and parsed as a long,
                // e.g. "21" becomes "2100000", i.e. 2100000. Longer strings are kept as they are,
                // and non-digit text throws FormatException.
                var version = license.Version.PadRight(7, '0');
                var lversion = Convert.ToInt64(version);

                var logoLicenseRequest = new GetLogoLicenseRequest();
                logoLicenseRequest.Username = CipherUtility.Decrypt<AesManaged>(license.UserName);
                logoLicenseRequest.Password = CipherUtility.Decrypt<AesManaged>(license.UserPassword);
                // The same decrypted license key fills both the new and the original product key,
                // just as one parsed version fills both version fields below.
                logoLicenseRequest.NewProductKey = CipherUtility.Decrypt<AesManaged>(license.LicenseKey);
                logoLicenseRequest.OrgProductKey = CipherUtility.Decrypt<AesManaged>(license.LicenseKey);
                logoLicenseRequest.PackageId = _appId;
                logoLicenseRequest.InstallType = 3;

                logoLicenseRequest.NewVersion = lversion;
                logoLicenseRequest.OrgVersion = lversion;

                SsoWebProxy proxy = new SsoWebProxy();
                var response = proxy.GetLogoLicense(logoLicenseRequest);
                // Every code except CustomError, failures included, is returned to the caller;
                // CustomError becomes an exception carrying the service's message.
                if (response.ResultCode != ResultCodes.CustomError)
                {
                    return response.ResultCode;
                }

                throw new Exception(response.ResultMessage);
            }

            // Thrown when the table holds no license row.
            throw new Exception("Lisans bilgisi bulunamadı.");
        }


        public static List<SsoAppUserDTO> GetMatchedSsoUserList()
        {
            var t = SsoWebProxy.GetAppUsers();

            var users = t.AppUsers;

            // A null AppUsers array makes ToList throw ArgumentNullException.
            return users.ToList();
        }


        #region AddLogin methods

        public static AddLoginResponse AddLogin(string username, string password, string userSid)
        {
            // Each call gets a fresh GUID as UId, and AppId is fixed at 8 rather than _appId.
            // PasswordEncrypted is set, so the caller passes an already encrypted password.
            var request = new LoginDTO
            {
                UId = Guid.NewGuid().ToString(),
                Username = username,
                Password = password,
                PasswordEncrypted = true,
                AppId = 8,
                UserSid = userSid
            };

            return SsoWebProxy.AddLogin(request);
        }

        public static AddLoginResponse AddLogin()
        {
            return SsoWebProxy.AddLogin();
        }

        #endregion AddLogin methods

        public static GetLogoLicenseValueResponse GetLogoLicenseValue(int code, int packageId)
        {

            SsoWebProxy proxy = new SsoWebProxy();
            var response = proxy.GetLogoLicenseValue(new GetLogoLicenseValueRequest { Code = code, PackageId = packageId });

            return response;
        }

        public static GetAppLicAgreementResponse GetAppLicAgreement()
        {
            SsoWebProxy proxy = new SsoWebProxy();
            return proxy.GetAppLicAgreement();
        }

        public static Dorlevel.Framework.SsoService.SsoContracts.DTO.LicenseSummaryDTO GetLicenseValue()
        {

            SsoWebProxy proxy = new SsoWebProxy();
            var response = proxy.GetLicense();

            return response;
        }

        public static LogoLicenseTypeEnum GetLogoLicenseType()
        {
            SsoWebProxy proxy = new SsoWebProxy();
            // Asks for code 30034 under this application's package id. A blank value maps to
            // Bilinmiyor; otherwise the value is parsed as an int and cast without a range check,
            // so non-numeric text throws.
            var response = proxy.GetLogoLicenseValue(new GetLogoLicenseValueRequest { Code = 30034, PackageId = SsoServiceManager._appId });
            if (response.ResultCode != ResultCodes.CustomError)
            {
                if (string.IsNullOrWhiteSpace(response.Value))
                    return LogoLicenseTypeEnum.Bilinmiyor;
                else
                    return (LogoLicenseTypeEnum)Convert.ToInt32(response.Value);

            }
            throw new Exception(response.ResultMessage);
        }

        public static int GetSsoUserId()
        {
            // Outside a request, for example on a background thread, 0 is returned instead of
            // calling SsoWebUtils.
            if (HttpContext.Current == null) return 0;
            return SsoWebUtils.GetSsoUserId();
        }

        public static string GetSsoUniqueId()
        {
            if (HttpContext.Current == null)
                return string.Empty;

            return SsoWebUtils.GetUniqueId();
        }

        public static string GetSsoUsername()
        {
            if (HttpContext.Current == null) return string.Empty;
            return SsoWebUtils.GetSsoUsername();
        }

        public static string GetSsoPassword()
        {
            if (HttpContext.Current == null)
                return string.Empty;

            return SsoWebUtils.GetSsoPassword();
        }

        public static void RemoveLogin()
        {
            // Deletes the federation session cookie first, then expires NetSession, marks
            // LogonDetail unauthenticated, expires the response cookies and finally notifies the
            // SSO service.
            FederatedAuthentication.SessionAuthenticationModule.CookieHandler.Delete();

            //Remove the session cookie
            HttpContext.Current.Response.Cookies.Add(new System.Web.HttpCookie("NetSession", "") { Expires = DateTime.Now.AddDays(-1) });

            LogonDetail.Current.IsAuthenticated = false;
            // Only cookies already present in the response collection are overwritten with empty
            // copies dated a day back, which tells the browser to drop them.
            foreach (string cookie in HttpContext.Current.Response.Cookies.AllKeys)
                HttpContext.Current.Response.Cookies.Add(new System.Web.HttpCookie(cookie, "") { Expires = DateTime.Now.AddDays(-1) });

            SsoWebProxy.RemoveLogin();


        }

        public static void SignOut()
        {
            //Remove the session cookie
            HttpContext.Current.Response.Cookies.Add(new System.Web.HttpCookie("NetSession", "") { Expires = DateTime.Now.AddDays(-1) });

            // Yields "appId=20" or "appId=22", passed as the context of the sign-out request.
            var returnUrl = String.Format("appId={0}", _appId);

            // Builds the passive sign-out URL from the module's configured issuer and reply
            // addresses. FederatedSignOut then redirects to it with the realm as the reply
            // address.
            string signOutUrl = WSFederationAuthenticationModule.GetFederationPassiveSignOutUrl(
                                FederatedAuthentication.WSFederationAuthenticationModule.Issuer,
                                FederatedAuthentication.WSFederationAuthenticationModule.Reply,
                                returnUrl);

            WSFederationAuthenticationModule.FederatedSignOut(new Uri(signOutUrl), new
                                        Uri(FederatedAuthentication.WSFederationAuthenticationModule.Realm));
        }
    }
}
