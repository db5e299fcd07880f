using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Binds ConstraintDurationTypeEnum to NEnumStringType and adds no members.
    /// </summary>
    public class NEnumConstraintDurationType : NEnumStringType<ConstraintDurationTypeEnum>
    {
    }
}
