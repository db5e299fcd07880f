using Dorlevel.Framework.DTO;
using Dorlevel.Framework.DTO.Common;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Lib.Authorization.Entity
{
    /// <summary>
    /// Concrete group entity. All fields and the EID rule come from HRUserGroupBase.
    /// </summary>
    public class HRGroupPEntity : HRUserGroupBase
    {
        public HRGroupPEntity()
            : base()
        {
        }
    }
}
