/*
 * Logs in a fixed configured recruit account without reading any parameters. It loads that user
 * for the default entity, takes the branch id from the user's company key, updates the net session
 * under that name, loads the HR user record and fills LogonDetail.Current. There is no SSO step,
 * no employee name and no rights loading. A failed session update returns Result 99 with the
 * exception message.
 */
using System;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.HR.DataAccess.User;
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
    public class RecruitAuthenticationProvider : IAuthenticationProvider
    {
        public LoginResult LogIn(params object[] parameters)
        {
            string userName = HRWebConfiguration.RecruitDefaultUserName;

            Dorlevel.HR.Entity.User.HRUserBaseEntity hrUserBaseEntity =
                UserDAO.GetRecruitUser(userName, HRWebConfiguration.DefaultEntityId);
            // The company key is stripped of "RCNIK" and parsed, e.g. "12RCNIK" gives 12; any
            // other leftover text makes Convert.ToInt32 throw FormatException.
            int branchId = Convert.ToInt32(hrUserBaseEntity.Company.Replace("RCNIK", string.Empty));


            LogonDetail logonDetail = new LogonDetail
            {
                GroupId = -999,
                BranchId = branchId,
                CompanyId = branchId,
                UserName = userName,
                UserId = (int)hrUserBaseEntity.UserId
            };
            int result = 0;
            string message = null;

            var loginResult = new LoginResult { LogonDetail = logonDetail, Message = message, Result = result };

            try
            {
                // The session is recorded under the configured recruit user name; an exception
                // returns Result 99 before the user record is read.
                Dorlevel.HR.DataAccess.Account.AccountDAO.UpdateNetSessionWithUserName(logonDetail, userName);
            }
            catch (Exception e)
            {
                loginResult.Message = e.Message;
                loginResult.Result = 99;
                return loginResult;
            }

            #region Load UserInfo

            // The lookup reuses the user's own company key and narrows the id to short.
            HRUserPEntity hrUserPEntity = new HRUserPEntity { UserId = (short)logonDetail.UserId, Company = hrUserBaseEntity.Company };
            HRUserPEntity hrUserPEntityFromDB =
                Framework.Core.DataAccess.BaseDAO.Get<HRUserPEntity>(hrUserPEntity);

            logonDetail.UserInfo = hrUserPEntityFromDB;

            #endregion //Load UserInfo


            //Remove Net Session Cookie
            var netSessionCookie = new HttpCookie("NetSession", "");
            // Sent on every recruit login: an empty NetSession cookie with no expiry.
            HttpContext.Current.Response.Cookies.Add(netSessionCookie);

            // Current is copied field by field from the local detail. TenantId, CompanyTitle and
            // KeyValuePairs are not assigned in this method, so they hold whatever a new
            // LogonDetail holds.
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

            return loginResult;
        }

        public void LogOut()
        {
            HRFormsAuthentication.SignOut();
        }

        /// <summary>
        /// Returns null after asking forms authentication to redirect to the login page.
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
