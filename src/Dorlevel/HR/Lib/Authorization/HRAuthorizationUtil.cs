using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.Lib.Authorization
{
    public class HRAuthorizationUtil
    {
        /// <summary>
        /// Passes the check straight to NAuthorizer.Authorize with no extra rules.
        /// </summary>
        public static bool HasRights(short moduleNo, int programNo, OperationType operation)
        {
            return NAuthorizer.Authorize(moduleNo, programNo, operation);
        }
    }
}
