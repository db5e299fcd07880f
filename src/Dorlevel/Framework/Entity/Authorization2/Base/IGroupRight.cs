using System;

namespace Dorlevel.Framework.Entity.Authorization2.Base
{
    /// <summary>
    /// Grants or denies one right to one group, by ids and navigation properties.
    /// </summary>
    public interface IGroupRight
    {
        Nullable<int> Id { get; set; }

        Nullable<int> GroupId { get; set; }

        Nullable<int> RightId { get; set; }

        /// <summary>
        /// Nullable, so besides allow and deny the flag may be unset.
        /// </summary>
        Nullable<bool> Allow { get; set; }

        IGroup Group { get; set; }

        IAccessRight Right { get; set; }
    }
}
