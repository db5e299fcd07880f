using System;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DataAccess.RecruitAccount;
using Dorlevel.HR.DTO.Recruit;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Recruit
{
    /// <summary>
    /// Candidate accounts of the career site (AccountUIBController: sign-in), over RecruitAccountDAO.
    /// </summary>
    public class AccountBusiness : HrBaseBusiness, IAccountBusiness
    {
        public AccountDTO GetAccountByUser(string userName)
        {
            var account = RecruitAccountDAO.GetAccountByUser(userName);
            if (account.NotAssigned())
                return null;

            return Injector.InjectFrom<AccountDTO>(account);
        }

        /// <summary>
        /// The user name (or e-mail) and the password as the sign-up writes it (SHA-512), in the given entity.
        /// </summary>
        public bool ValidateUser(string userName, string password, int entityId)
        {
            var encryptedPassword = Encryption.EncryptSha512(password);

            Expression<Func<AccountEntity, bool>> expression;
            if (userName.Contains("@"))
            {
                expression = m => m.Email == userName && m.Password == encryptedPassword && m.EntityId == entityId;
                return BaseDAO.Count(expression) > 0;
            }

            expression = m => m.UserName == userName && m.Password == encryptedPassword && m.EntityId == entityId;
            return BaseDAO.Count(expression) > 0;
        }

        public void UpdateAccount(AccountDTO account)
        {
            var entity = BaseDAO.Get<AccountEntity>(account.Id);
            entity.InjectFrom(account);
            BaseDAO.Update(entity);
        }
    }
}
