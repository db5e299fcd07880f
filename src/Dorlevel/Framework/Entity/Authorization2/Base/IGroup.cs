using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Entity.Authorization2.Base
{
    /// <summary>
    /// A group of users; membership is held as IUserGroup join rows.
    /// </summary>
    public interface IGroup
    {
        Nullable<int> Id { get; set; }

        string Name { get; set; }

        IList<IUserGroup> UserGroups { get; set; }
    }
}
