using Dorlevel.HR.DTO.Common;

namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// Empty subclass. All of its members come from PerformanceConditionBaseDTO.
    /// </summary>
    public class PerformanceTargetGroupDetailConditionDTO : PerformanceConditionBaseDTO
    {

    }
}
