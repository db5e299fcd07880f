using System;
using Dorlevel.Framework.Entity.Authorization2.Base;

namespace Dorlevel.Framework.Core.Security.Authorization2
{
    public interface IAuthorizationProvider
    {
        IUser[] GetUsers();
        IGroup[] GetGroups();
        IAccessRightType[] GetAccessRightTypes();
        IAccessRight[] GetAccessRights(int[] typeIds);
        IAccessRight[] GetUserRights(IUser user);
        IAccessRight[] GetGroupRights(IGroup group);
        /// <summary>
        /// Rights are granted and revoked per group only; there is no per-user add or remove.
        /// </summary>
        void AddAccessRight(IGroup group, IAccessRight accessRight);
        void RemoveAccessRight(IGroup group, IAccessRight accessRight);
        Boolean AllowMultipleGroup { get; }
        Boolean IsAdmin(IUser user);

        /// <summary>
        /// Membership changes go through these two methods. GetUserGroups and GetGroupUsers read
        /// the same relation from each side.
        /// </summary>
        void AddUserToGroup(IUser user, IGroup group);
        void RemoveUserFromGroup(IUser user, IGroup group);

        string GetSessionKey();

        IGroup[] GetUserGroups(IUser user);
        IUser[] GetGroupUsers(IGroup group);

        void SaveUser(IUser user);
        void SaveGroup(IGroup group);
        void UpdateUser(IUser user);
        void UpdateGroup(IGroup group);

        void DeleteUser(IUser user);
        void DeleteGroup(IGroup group);

    }
}
