using System;
using System.Security.Cryptography;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.User;
using Dorlevel.Framework.SsoService.SsoContracts.Security;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DataAccess.User
{
    public class SsoUserDAO
    {

		public SsoUserEntity GetSsoUserByEmail(String userEmailAddress)
		{
			var result = BaseDAO.GetByExpression<SsoUserEntity>(s => s.Email == userEmailAddress);
			// Exactly one match is required; none and several both throw.
			if(result.Count == 0)
			{
				throw new Exception(String.Format(LangEmployee.EmailAddressNotFound.Translate(), userEmailAddress));
			}else if(result.Count > 1)
			{
				throw new Exception(String.Format(LangEmployee.TwoOrMoreEmailForSameUser.Translate(), userEmailAddress));
			}
			return result[0];
		}

		public SsoUserEntity GetSsoUserByUsername(String username)
		{
			// Usernames are compared as stored ciphertext, so this Encrypt call must return the
			// same output for equal input or no row will match.
			String encryptedUsername = CipherUtility.Encrypt<AesManaged>(username, true);
			var result = BaseDAO.GetByExpression<SsoUserEntity>(s => s.Username == encryptedUsername);
			if(result.Count == 0)
			{
				throw new Exception(String.Format(LangEmployee.UserNameNotFound.Translate(), username));
			}
			// Unlike the email lookup, several matches are not rejected here; the first is
			// returned.
			return result[0];
		}

		public void ActivateChangePass(int ssoUserId)
		{
			var ssoUserEntity = BaseDAO.Get<SsoUserEntity>(ssoUserId);
			ssoUserEntity.ChangePass = true;
			BaseDAO.Update(ssoUserEntity);
		}
    }
}
