/*
 * Wraps calls to the SSO WCF service for a web application, each going through the shared client
 * from NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance(). Configure stores the
 * application id in static state that most calls send along, so it must run first; until then
 * _appId is 0. Many calls also read identity values from the current request's claims through
 * SsoWebUtils, so they depend on HttpContext.Current being set. SignOut clears a local cookie and
 * hands off to WS-Federation passive sign-out, and EndUpdateLastActivity completes the
 * asynchronous activity update and closes or aborts its channel.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Security;
using Microsoft.IdentityModel.Protocols.WSFederation;
using Microsoft.IdentityModel.Web;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Request;
using Dorlevel.Framework.SsoService.SsoContracts.Response;
using Dorlevel.Framework.SsoService.SsoWeb.Common;
using Dorlevel.Framework.Utils.Interfaces;
using Dorlevel.Framework.SsoService.SsoContracts.Helpers;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace Dorlevel.Framework.SsoService.SsoWeb.Proxy
{
    public sealed class SsoWebProxy
    {
        #region Properties
        private static string _endPointAddress;
        private static int _appId;

        #endregion

        #region Methods
        private static object[] GetAuthParams()
        {
            // The array is positional: unique id, user id, username, password. The receiving
            // service call depends on this order, so reordering it changes what is sent.
            return new object[] { SsoWebUtils.GetUniqueId(), SsoWebUtils.GetSsoUserId(), SsoWebUtils.GetSsoUsername(), SsoWebUtils.GetSsoPassword() };
        }

        public static void Configure(string endPointAddress, int appId)
        {
            _endPointAddress = string.Concat("net.tcp:", endPointAddress);
            _appId = appId;
        }

        public static string GetAppConnectionString()
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetAppConnectionString(_appId);
        }

        public static void UpdateLastActivity(Action<UpdateLastActivityResponse> callback)
        {
            // Uses the current request's unique-id claim and the configured app id; the overload
            // below lets the caller supply both, for example when no request context is available.
            NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().UpdateLastActivity("%0", SsoWebUtils.GetUniqueId(), _appId, 0, callback);
        }

        public static void UpdateLastActivity(string uid, int appId, Action<UpdateLastActivityResponse> callback)
        {
            NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().UpdateLastActivity("%0", uid, appId, 0, callback);
        }

        public static bool Ping()
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().Ping();
            // A null response counts as failure, so this returns true only when the service
            // answered and reported Success.
            return response != null && response.ResultCode == ResultCodes.Success;
        }

        public static AddLoginResponse AddLogin()
        {
            // Built from the current request's claims; outside a request every string field is
            // empty and UserId is 0.
            var dto = new LoginDTO
                          {
                              UserId = SsoWebUtils.GetSsoUserId(),
                              UId = SsoWebUtils.GetUniqueId(),
                              Username = SsoWebUtils.GetSsoUsername(),
                              AppId = _appId,
                              RemoteSessionName = SsoWebUtils.GetSessionName(),
                              ComputerName = SsoWebUtils.GetComputerName(),
                              IpAddress = SsoWebUtils.GetIpAddress()
                          };
            var result = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().AddLogin(dto);
            return result;
        }

        public static AddLoginResponse AddLogin(string version)
        {
            // Identical to the parameterless overload except that AppVersion is also filled in.
            var dto = new LoginDTO
            {
                UserId = SsoWebUtils.GetSsoUserId(),
                UId = SsoWebUtils.GetUniqueId(),
                Username = SsoWebUtils.GetSsoUsername(),
                AppId = _appId,
                RemoteSessionName = SsoWebUtils.GetSessionName(),
                ComputerName = SsoWebUtils.GetComputerName(),
                IpAddress = SsoWebUtils.GetIpAddress(),
                AppVersion = version
            };
            var result = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().AddLogin(dto);
            return result;
        }

        public static AddLoginResponse AddLogin(LoginDTO addLoginDto)
        {
            // The caller's DTO is sent as is, without any claim values or the configured app id
            // being added.
            var result = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().AddLogin(addLoginDto);
            return result;
        }

        public static GetSsoUsersResponse GetSsoUsers()
        {
            var result = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetSsoUsers();
            return result;
        }

        public static void RemoveLogin()
        {
            // Removes the login identified by the current request's unique-id claim for the
            // configured app.
            NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().RemoveLogin(_appId, SsoWebUtils.GetUniqueId(), 0);
        }

        public static void RemoveLogin(RemoveLoginRequest request)
        {
            NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().RemoveLogin(request);
        }

        public static void SignOut()
        {
            // Needs HttpContext.Current, which is dereferenced below without a check.
            string mobileId = SsoWebUtils.GetMobileId();
            // With app id 5 and no mobile id the query is appId=5; with mobile id abc it is
            // appId=5&mci=abc.
            var addedQuery = string.IsNullOrEmpty(mobileId)
                                 ? string.Format("appId={0}", _appId)
                                 : string.Format("appId={0}&mci={1}", _appId, mobileId);

            // Setting the expiry one day in the past tells the browser to delete NetSession. The
            // cookie is added before the sign-out call so it is already on the response.
            HttpContext.Current.Response.Cookies.Add(new HttpCookie("NetSession", "")
                                                                      {
                                                                          Expires = DateTime.Now.AddDays(-1)
                                                                      });

            // Despite its name, signInUrl holds the passive sign-out URL, built from the module's
            // issuer, its reply address and the extra query.
            string signInUrl = WSFederationAuthenticationModule.GetFederationPassiveSignOutUrl(FederatedAuthentication.WSFederationAuthenticationModule.Issuer,
                                                     FederatedAuthentication.WSFederationAuthenticationModule.Reply, addedQuery);

            // Realm must be an absolute URI, otherwise the Uri constructor throws before sign-out
            // starts.
            WSFederationAuthenticationModule.FederatedSignOut(new Uri(signInUrl), new Uri(FederatedAuthentication.WSFederationAuthenticationModule.Realm));
        }

        public static CheckLoginResponse CheckLoginToProgram(CheckLoginToProgramRequest request)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().CheckLoginToProgram(request);
            return response;
        }

        public static CheckLoginResponse CheckLogin(CheckLoginRequest request)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().CheckLogin(request);
            return response;
        }

        public static GetConnectionInfoResponse GetConnectionInfoForPackages()
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetConnectionInfoForPackages();
            return response;
        }


        public static UpdateLastActivityResponse EndUpdateLastActivity(IAsyncResult ar)
        {
            // AsyncState is expected to be the client object itself, implementing both the async
            // contract and IContextChannel, so the same object is cast twice.
            ISsoServiceAsyncImpl proxy = ar.AsyncState as ISsoServiceAsyncImpl;
            IContextChannel channel = ar.AsyncState as IContextChannel;
            try
            {
                // If the state does not carry the async contract there is nothing to finish, and
                // null is returned.
                if (proxy == null)
                    return null;

                var response = proxy.EndUpdateLastActivity(ar);

                // The channel is closed only after the response has been read; on failure it is
                // aborted instead, because a faulted channel cannot close cleanly.
                channel.Close();

                return response;
            }
            catch (FaultException exc)
            {
                channel.Abort();

                // The fault is rethrown as a plain Exception carrying only the message, so callers
                // do not see the FaultException type or its detail.
                throw new Exception(exc.Message);
            }
            catch (CommunicationException)
            {
                // Communication and timeout failures are not rethrown: the channel is aborted and
                // the method falls through to return null.
                channel.Abort();
            }
            catch (TimeoutException)
            {
                channel.Abort();
            }
            catch (Exception)
            {
                channel.Abort();
                // Any other exception propagates unchanged after the channel is aborted.
                throw;
            }

            return null;
        }
        #endregion

        #region Domain User
        public static int CheckDomainUser(string username)
        {
            // The service's integer result code is returned as received, without mapping.
            var resultCode = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().CheckDomainUser(username);
            return resultCode;
        }

        public static GetSsoUserResponse GetSsoUser()
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetSsoUser();
            return response;
        }

        public static AddLoginResponse AuthenticateUser(int appId)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().AuthenticateUser(appId);
            return response;
        }

        #endregion

        #region Mapping
        public static ChangePasswordResponse ChangeUserPassword(ChangeUserPasswordRequest request)
        {
            // The current user's unique id, user id, username and password are sent along with the
            // request.
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().ChangeUserPassword(request, GetAuthParams());
            return response;
        }

        public static CreateAndMapUserResponse CreateAndMapUser(CreateAndMapUserRequest request)
        {
            // Sends the same identity parameters as ChangeUserPassword.
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().CreateAndMapUser(request, GetAuthParams());
            return response;
        }

        public static MapUserResponse MapUser(MapUserRequest request)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().MapUser(request, GetAuthParams());
            return response;
        }

        public static GetAppUsersResponse GetAppUsers()
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetAppUsers();
            return response;
        }

        #endregion

        #region SSOPRO
        /// <summary>
        /// The members in this region are instance methods, so they need an SsoWebProxy instance,
        /// though the only state they read is the static app id.
        /// </summary>
        public GetLogoLicenseContentResponse GetLogoLicenseContent(int packageId)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetLogoLicenseContent(packageId);
            return response;
        }

        public GetLogoLicenseInfoResponse GetLogoLicenseInfo(int packageId)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetLogoLicenseInfo(packageId);
            return response;
        }

        public GetAppLicAgreementResponse GetAppLicAgreement()
        {
            return NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetAppLicAgreement(_appId);
        }

        public GetLogoLicenseValueResponse GetLogoLicenseValue(GetLogoLicenseValueRequest request)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetLogoLicenseValue(request);
            return response;
        }

        public GetLogoLicenseResponse GetLogoLicense(GetLogoLicenseRequest request)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetLogoLicense(request);
            return response;
        }

        /// <summary>
        /// Same name as the method above; a ReActivateLogoLicenseRequest selects the service's
        /// reactivation call instead of the plain license request.
        /// </summary>
        public GetLogoLicenseResponse GetLogoLicense(ReActivateLogoLicenseRequest request)
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().ReActivateLogoLicense(request);
            return response;
        }

        public string GetHardwareId()
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetHardwareId();
            return response;
        }

        public LicenseSummaryDTO GetLicense()
        {
            var response = NWcfClientConnectBase<ISsoServiceImpl, SsoWebClient>.Instance().GetLicense(_appId);
            // A null response, a null list or an empty list all give null.
            if (response == null || response.LicenseSummaries == null || !response.LicenseSummaries.Any())
                return null;

            // Only the first summary is returned, and any further ones are ignored.
            return response.LicenseSummaries.First();
        }
        #endregion
    }
}
