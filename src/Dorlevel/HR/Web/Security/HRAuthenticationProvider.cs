/*
 * Signs a user into the HR web app from a positional parameter array. It finds the local HR user
 * from an SSO user id and tenant, records the net session, loads the HR user record and employee
 * name, registers the login with the SSO service, then copies the outcome into the ambient
 * LogonDetail.Current and loads form rights. A failed session update or SSO step returns a
 * LoginResult with Result 99 and a message before LogonDetail.Current is written. Logout signs out
 * of forms authentication, and TryLogIn only redirects.
 */
using System;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web.Manager;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Core.DataAccess;
using System.Web.Security;
using System.Web;

namespace Dorlevel.HR.Web.Security
{
    public class HRAuthenticationProvider : IAuthenticationProvider
    {
        /// <summary>
        /// Parameters by position: 0 user name, 1 password, 2 tenant id (boxed int), 3 demo flag
        /// (boxed bool), then optional 4 domain-user flag, 5 SSO user id and 6 domain user SID.
        /// Fewer than four items throws IndexOutOfRangeException, and a different boxed type throws
        /// InvalidCastException.
        /// </summary>
        public LoginResult LogIn(params object[] parameters)
        {
            string userName = (string)parameters[0];
            string password = (string)parameters[1];
            int tenantId = (int)parameters[2];
            bool isDemo = (bool)parameters[3];
            bool isDomainUser = false;
            if (parameters.Length > 4)
            {
                isDomainUser = (bool)parameters[4];
            }

            int ssoUserId = 0;
            // Convert.ToInt32 accepts a string or any numeric type, unlike the direct casts above;
            // without this item the id comes from SsoServiceManager.
            if (parameters.Length > 5)
                ssoUserId = Convert.ToInt32(parameters[5]);
            else
                ssoUserId = SsoServiceManager.GetSsoUserId();

            string domainUserSid = string.Empty;
            if (parameters.Length > 6)
            {
                domainUserSid = (string)parameters[6];
            }

            LogonDetail logonDetail = new LogonDetail
            {
                GroupId = -999,
                BranchId = tenantId,
                CompanyId = tenantId,
            };
            int result = 0;
            string message = null;

            int userId;
            // The company key is the tenant id followed by "RCNIK", e.g. tenant 12 gives
            // "12RCNIK"; the local user id comes back through the out parameter and the user name
            // is the return value.
            logonDetail.UserName = UserDAO.FetchBySsoUserId(ssoUserId,
                                                            string.Format("{0}{1}",
                                                                          tenantId.ToString(),
                                                                          "RCNIK"),
                                                            out userId);
            logonDetail.UserId = userId;
            logonDetail.SsoUserId = ssoUserId;

            var loginResult = new LoginResult { LogonDetail = logonDetail, Message = message, Result = result };

            try
            {
                // Any exception ends the login here with Result 99 and the exception text, before
                // the user record is read or the SSO service is called.
                Dorlevel.HR.DataAccess.Account.AccountDAO.UpdateNetSession(logonDetail);
            }
            catch (Exception e)
            {
                loginResult.Message = e.Message;
                loginResult.Result = 99;
                return loginResult;
            }

            #region Load UserInfo

            // The key narrows the user id to short, so it can only match ids up to 32767, and
            // rebuilds the same company key as the lookup above.
            HRUserPEntity hrUserPEntity = new HRUserPEntity { UserId = (short)logonDetail.UserId, Company = logonDetail.CompanyId + "RCNIK" };
            HRUserPEntity hrUserPEntityFromDB =
                Framework.Core.DataAccess.BaseDAO.Get<HRUserPEntity>(hrUserPEntity);

            logonDetail.UserInfo = hrUserPEntityFromDB;

            // With no employee link the name becomes empty rather than null.
            EmployeeEntity employeeEntity =
                hrUserPEntityFromDB.EmployeeId.HasValue
                    ? Framework.Core.DataAccess.BaseDAO.Get<EmployeeEntity>(hrUserPEntityFromDB.EmployeeId)
                    : null;

            hrUserPEntityFromDB.EmployeeNameSurname = employeeEntity != null ? employeeEntity.Description : string.Empty;

            #endregion //Load UserInfo


            #region Sso Login

            Dorlevel.Framework.SsoService.SsoContracts.Response.AddLoginResponse addLoginResponse = null;
            // Domain users register with name, password and SID. When an SSO id was passed and the
            // user is ENETSISIK, a Successful response is built locally with no Login, so the
            // Login block below is skipped. Others register from the current SSO context.
            if (isDomainUser)
            {
                addLoginResponse = SsoServiceManager.AddLogin((string)userName, (string)password, domainUserSid);
            }
            else if (parameters.Length > 5 && userName.ToUpperInvariant() == "ENETSISIK")
            {
                addLoginResponse = new Dorlevel.Framework.SsoService.SsoContracts.Response.AddLoginResponse { ResultCode = Dorlevel.Framework.SsoService.SsoContracts.Enums.ResultCodes.Successful };
            }
            else
                addLoginResponse = SsoServiceManager.AddLogin();


            // NoDorlevelUser passes as well as Successful; any other code returns Result 99 with
            // the service's message.
            if (addLoginResponse.ResultCode != Dorlevel.Framework.SsoService.SsoContracts.Enums.ResultCodes.Successful &&
                addLoginResponse.ResultCode != Dorlevel.Framework.SsoService.SsoContracts.Enums.ResultCodes.NoDorlevelUser)
            {
                //Başarısızsa uyarı döndür.
                loginResult.Result = 99;
                loginResult.Message = addLoginResponse.ResultMessage;
                return loginResult;
            }

            if (!isDomainUser)
            {
                //Remove Net Session Cookie
                var netSessionCookie = new HttpCookie("NetSession", "");
                HttpContext.Current.Response.Cookies.Add(netSessionCookie);
            }

            // The password is kept only when CheckDomainUser rejects the name, so domain accounts
            // end with an empty one.
            if (addLoginResponse.Login != null)
            {
                LogonDetail.Current.SsoUserName = addLoginResponse.Login.Username;
                LogonDetail.Current.SsoUserEncPassword = string.Empty;

                if (!SsoServiceManager.CheckDomainUser(LogonDetail.Current.SsoUserName))
                {
                    LogonDetail.Current.SsoUserEncPassword = addLoginResponse.Login.Password;
                }

                if (isDomainUser)
                {
                    //Domain User Log-on User' SID
                    LogonDetail.Current.SsoUserSid = domainUserSid;
                }
                else
                    //Log-on User' SID
                    LogonDetail.Current.SsoUserSid = SsoServiceManager.GetSsoUserSid();

                LogonDetail.Current.SsoUserId = addLoginResponse.Login.UserId;
                LogonDetail.Current.LastLoginDate = addLoginResponse.Login.LoginDate;
            }

            #endregion //Sso Login



            // The caller gets the local logonDetail, while LogonDetail.Current gets a
            // field-by-field copy. TenantId, CompanyTitle and KeyValuePairs are not assigned in
            // this method, so they carry whatever a new LogonDetail holds.
            LogonDetail.Current.IsAuthenticated = true;
            LogonDetail.Current.IsAdmin = logonDetail.UserInfo.IsAdmin == Dorlevel.Framework.Entity.Common.YesNoEnum.Yes;

            LogonDetail.Current.UserId = ((LogonDetailBase)logonDetail).UserId;
            LogonDetail.Current.UserName = logonDetail.UserName;
            LogonDetail.Current.TenantId = logonDetail.TenantId;
            LogonDetail.Current.BranchId = logonDetail.BranchId;
            LogonDetail.Current.CompanyId = logonDetail.CompanyId;
            LogonDetail.Current.CompanyTitle = logonDetail.CompanyTitle;
            LogonDetail.Current.GroupId = logonDetail.GroupId;
            LogonDetail.Current.KeyValuePairs = logonDetail.KeyValuePairs;
            LogonDetail.Current.UserInfo = hrUserPEntityFromDB;

            #region Form Authorization


            // Rights load last, only after the SSO check has passed and Current is filled.
            NAuthorizer.LoadUserRights(logonDetail.UserInfo);

            #endregion Form Authorization

            return loginResult;
        }

        public void LogOut()
        {
            HRFormsAuthentication.SignOut();
        }

        /// <summary>
        /// Never yields a logon detail: it sends the client to the forms login page and returns
        /// null.
        /// </summary>
        public LogonDetailBase TryLogIn()
        {
            RedirectToLoginPage();

            return null;
        }

        public void RedirectToLoginPage()
        {
            FormsAuthentication.RedirectToLoginPage();
        }
    }
}
