using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Entity.Authorization2.Base
{
    /// <summary>
    /// A user; group membership goes through the IUserGroup rows in Groups.
    /// </summary>
    public interface IUser
    {
        Nullable<int> Id { get; set; }

        string Name { get; set; }

        IList<IUserGroup> Groups { get; set; }
    }
}
