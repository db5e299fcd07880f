using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Binds DisabilityStatusEnum to NEnumStringType and adds no members.
    /// </summary>
    public class NEnumDisabilityStatus : NEnumStringType<DisabilityStatusEnum>
    {

    }
}
