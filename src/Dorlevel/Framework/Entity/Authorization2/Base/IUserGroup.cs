using System;

namespace Dorlevel.Framework.Entity.Authorization2.Base
{
    /// <summary>
    /// Join row between a user and a group, by ids and navigation properties.
    /// </summary>
    public interface IUserGroup
    {
        Nullable<int> Id { get; set; }

        Nullable<int> UserId { get; set; }

        Nullable<int> GroupId { get; set; }

        IUser User { get; set; }

        IGroup Group { get; set; }
    }
}
