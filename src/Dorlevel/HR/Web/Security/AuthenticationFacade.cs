/*
 * Declares a two-method contract: log in with database name, user credentials, entity, branch and
 * company title, getting back a LogonDetailBase; and log out.
 */
using Dorlevel.Framework.Core.Access.UserFacade;
using Dorlevel.Framework.Persister.Setup;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Core.Security.Account;

namespace Dorlevel.HR.Web.Security
{
	public interface IAuthentication
	{
		LogonDetailBase LogIn(string dbName, string userName, string password, int entityId, int branchId, string companyTitle);
		void LogOut();
	}
}
