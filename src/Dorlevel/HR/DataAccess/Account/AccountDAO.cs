/*
 * Account helpers built on LogonDetail.Current. Login returns a LogonDetail built only from
 * entityId and ignores the user name and password. ChangePassword loads the current user's
 * HRUserPEntity, stores the encrypted new password and saves it through BaseDAO. The session
 * methods hand the logon straight to HRManagedBridgeImp. The two getters read the current logon
 * and fall back to a default when it is not authenticated.
 */
using System;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.ErrorManagement;
using Dorlevel.HR.DTO.Authorization;
using Dorlevel.Framework.Core.DataAccess;
using NHibernate.Criterion;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Framework.Core.Log.DTO;
using Dorlevel.Framework.Persister;
using NHibernate;
using Dorlevel.Framework.Core.DataAccess.Account;
using Dorlevel.Framework.Persister.Database;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Authorization;
using Dorlevel.Framework.Utils.NToolkit.Json;
using Dorlevel.HR.Entity.Personel;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Customer;
using Dorlevel.HR.DTO.Order;
using Dorlevel.HR.DTO.Personel;
using Dorlevel.HR.DataAccess.Bridge;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Resource.Messages;


namespace Dorlevel.HR.DataAccess.Account
{
    public class AccountDAO
    {
        /// <summary>
        /// Login işlemleri için SsoService kullanınız
        /// </summary>
        [Obsolete("Login işlemleri için SsoService kullanınız..")]
        public static LogonDetail Login(string userName, string password, int entityId, out int result, out string message)
        {

            LogonDetail logonDetail;

            // GroupId is fixed at -999, while BranchId and CompanyId both take entityId; for
            // entityId 12 all three company and branch fields read 12. The out values are always
            // result 0 and an empty message.
            logonDetail = new LogonDetail()
            {
                GroupId = -999,
                BranchId = entityId,
            };

            logonDetail.CompanyId = entityId;

            message = "";
            result = 0;

            return logonDetail;
        }



        public static void ChangePassword(string newPassword, out string message)
        {
            message = null;


            // The lookup key is the current user id cast to short plus the company id with the
            // literal suffix "RCNIK" appended; company 5 gives Company "5RCNIK".
            HRUserPEntity user = new HRUserPEntity();
            user.UserId = (short) LogonDetail.Current.UserId;
            user.Company = LogonDetail.Current.CompanyId + "RCNIK";

            // Get returns the stored entity, which replaces the key-only object so that Update
            // writes back a fully loaded record.
            user = BaseDAO.Get<HRUserPEntity>(user);
            // The password is stored in DorlevelEncrypt form, never as given, and NewMethod is
            // cleared in the same update.
            user.Password = newPassword.DorlevelEncrypt();
            user.NewMethod = null;

            BaseDAO.Update(user);

        }


        public static void UpdateNetSession(LogonDetail logonDetail)
        {
            HRManagedBridgeImp.UpdateNetSession(logonDetail);
        }

        public static void UpdateNetSessionWithUserName(LogonDetail logonDetail, string userName)
        {
            HRManagedBridgeImp.UpdateNetSession(logonDetail, userName);
        }


        /// <summary>
        /// Giriş yapılan kullanıcının firmasını User dbsinden alır. 
        /// </summary>
        public static string GetUserCompany()
        {
            if (LogonDetail.Current.IsAuthenticated)
            {
                // UserInfo is cast directly, so a logon whose UserInfo is not an HRUserPEntity
                // throws InvalidCastException here instead of returning a value.
                return ((HRUserPEntity)LogonDetail.Current.UserInfo).Company;
            }
            // Callers get an empty string, not null, for anonymous requests.
            return "";
        }

        public static int GetUserId()
        {
            if (LogonDetail.Current.IsAuthenticated)
            {
                return LogonDetail.Current.UserId;
            }
            // -1 marks "no authenticated user", so callers must not treat it as a real id.
            return -1;
        }
    }
}
