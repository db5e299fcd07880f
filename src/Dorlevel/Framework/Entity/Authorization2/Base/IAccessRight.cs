using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Entity.Authorization2.Base
{
    /// <summary>
    /// An access right identified by Code, linked to groups and right types.
    /// </summary>
    public interface IAccessRight
    {
        Nullable<int> Id { get; set; }

        string Code { get; set; }

        string Description { get; set; }

        IList<IGroupRight> GroupRights { get; set; }

        IList<IAccessRight2Type> RightTypes { get; set; }
    }
}
