/*
 * Looks up recruitment AccountEntity records by user name, email, Twitter, LinkedIn or Facebook
 * id, and counts matching user name and password pairs. Each lookup puts one equality restriction
 * into an NHibernate disjunction, passes it with 10 to BaseDAO.GetEntitiesByCriteria and returns
 * the first entity of the list, or null when it is empty. GetAccountByUser sends input containing
 * "@" to the email lookup and other input to the user name lookup. ValidateUser counts accounts by
 * user name and the SHA-512 form of the password.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.ErrorManagement;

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
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.Framework.Utils.NToolkit.Json;
using Dorlevel.HR.Entity.Personel;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Resource.Messages;
using Dorlevel.HR.DTO.Authorization;
using Dorlevel.HR.Entity.Personel.Education;


namespace Dorlevel.HR.DataAccess.RecruitAccount
{
    public class RecruitAccountDAO
    {

        public static AccountEntity GetAccountByUserName(string userName)
        {
            // A disjunction holding a single term matches the same rows as that equality alone.
            // "UserName" must be the mapped property name, not a column name.
            Disjunction disjunction = Restrictions.Disjunction();
            disjunction.Add(Restrictions.Eq("UserName", userName));

            IList<AccountEntity> accountList = BaseDAO.GetEntitiesByCriteria<AccountEntity>(disjunction, 10);

            // No match gives null. With several matches the first list element wins, in whatever
            // order BaseDAO returns.
            if (accountList.Count > 0)
            {
                return accountList[0];
            }

            return null;
        }

        public static AccountEntity GetAccountByEmail(string email)
        {
            Disjunction disjunction = Restrictions.Disjunction();
            // Same pattern as the user name lookup, matched on the mapped Email property.
            disjunction.Add(Restrictions.Eq("Email", email));

            IList<AccountEntity> accountList = BaseDAO.GetEntitiesByCriteria<AccountEntity>(disjunction, 10);

            if (accountList.Count > 0)
            {
                return accountList[0];
            }

            return null;
        }



        public static AccountEntity GetAccountByUser(string userName)
        {
            if (userName.Contains("@"))
            {
                return GetAccountByEmail(userName);
            }
            else
            {
                return GetAccountByUserName(userName);
            
            }

        }



        public virtual int ValidateUser(string userName, string password)
        {
            // The given password is passed through Encryption.EncryptSha512 and compared with the
            // stored value, so stored passwords must be in that form. Only UserName is matched,
            // not email. The result is the number of matches: 0 means no match, and duplicates
            // give more than 1.
            return BaseDAO.Count<AccountEntity>(m => m.UserName == userName && m.Password == Encryption.EncryptSha512(password));
        }



        public static AccountEntity GetAccountByTwitter(string twitterId)
        {
            Disjunction disjunction = Restrictions.Disjunction();
            // Same lookup pattern, matched on the mapped TwitterID property.
            disjunction.Add(Restrictions.Eq("TwitterID", twitterId));

            IList<AccountEntity> accountList = BaseDAO.GetEntitiesByCriteria<AccountEntity>(disjunction, 10);

            if (accountList.Count > 0)
            {
                return accountList[0];
            }

            return null;
        }

        public static AccountEntity GetAccountByLinkedIn(string linkedInId)
        {
            Disjunction disjunction = Restrictions.Disjunction();
            // Same lookup pattern, matched on the mapped LinkedInID property.
            disjunction.Add(Restrictions.Eq("LinkedInID", linkedInId));

            IList<AccountEntity> accountList = BaseDAO.GetEntitiesByCriteria<AccountEntity>(disjunction, 10);

            if (accountList.Count > 0)
            {
                return accountList[0];
            }

            return null;
        }

        public static AccountEntity GetAccountByFacebookId(string facebookID)
        {
            Disjunction disjunction = Restrictions.Disjunction();
            // Same lookup pattern, matched on the mapped FacebookID property.
            disjunction.Add(Restrictions.Eq("FacebookID", facebookID));

            IList<AccountEntity> accountList = BaseDAO.GetEntitiesByCriteria<AccountEntity>(disjunction, 10);

            if (accountList.Count > 0)
            {
                return accountList[0];
            }

            return null;
        }
    }
}
