using System;

namespace Dorlevel.Framework.Entity.Authorization2.Base
{
    /// <summary>
    /// A kind of access right, referenced by IAccessRight2Type.AccessRightTypeId.
    /// </summary>
    public interface IAccessRightType
    {
        Nullable<int> Id { set; get; }

        string Description { get; set; }
    }
}
