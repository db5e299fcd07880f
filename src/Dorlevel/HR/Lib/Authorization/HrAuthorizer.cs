/*
 * Authorization entry point for HR code: every member forwards to NAuthorizer, except that the
 * program-level check first consults ReadOnlyAuthorizationHelper in read-only mode, so a read-only
 * denial short-circuits before the general rights check.
 */
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Lib.Authorization
{
    public static class HrAuthorizer
    {
        public static bool Authorize(short moduleNo, OperationType operation, out string message)
        {
            return NAuthorizer.Authorize(moduleNo, operation, out message);
        }

        public static bool Authorize(short moduleNo, int programNo, OperationType operation, out string message)
        {
            message = string.Empty;

            // Both flags must hold, or the read-only check is skipped and NAuthorizer alone
            // decides; a read-only denial returns false with that helper's message.
            if (ProductConf.IsReadOnly && ProductConf.IsDorlevel)
            {
                if (!ReadOnlyAuthorizationHelper.OperationAllowed(moduleNo, programNo, operation, out message))
                    return false;
            }

            return NAuthorizer.Authorize(moduleNo, programNo, operation, out message);
        }

        /// <summary>
        /// Same check as above, with the denial message discarded.
        /// </summary>
        public static bool Authorize(short moduleNo, int programNo, OperationType operation)
        {
            string message = string.Empty;
            return Authorize(moduleNo, programNo, operation, out message);
        }

        public static UserAccessInfo GetUserRights(IUserInfo userInfo)
        {
            return NAuthorizer.GetUserRights(userInfo);
        }

        public static void LoadUserRights(IUserInfo userInfo)
        {
            NAuthorizer.LoadUserRights(userInfo);
        }
    }
}
