using System;

namespace Dorlevel.Framework.Entity.Authorization2.Base
{
    /// <summary>
    /// Join row linking one access right to one access right type by id.
    /// </summary>
    public interface IAccessRight2Type
    {
        Nullable<int> Id { set; get; }

        Nullable<int> AccessRightTypeId { get; set; }

        Nullable<int> AccessRightId { get; set; }
    }
}
