using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Stored as byte 1 or 2. The default value 0 is not a named option.
    /// </summary>
    public enum TargetDetailsDisplayOptionEnum
    {
        [NDBValueAttribute((byte)1), HRDisplayName(LangPerformance.ToSupervisorAndEmployee)]
        ToSupervisorAndEmployee = 1,

        [NDBValueAttribute((byte)2), HRDisplayName(LangPerformance.ToAll)]
        ToAll = 2
    }
}
