namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// Adds nothing to the base. The separate type only tells this kind of condition apart.
    /// </summary>
    public class PerformanceEmployeeTargetGroupDetailConditionDTO : PerformanceConditionBaseDTO
    {        		
    }
}
