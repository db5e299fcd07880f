using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceConditionBaseDTO : IHRDTO
    {
        public int Id { get; set; }
        public int TargetGroupDetailId { get; set; }
        /// <summary>
        /// Operator, RealizationValue and EvaluationScore are nullable, so any of them may be left
        /// unset on a condition.
        /// </summary>
        public TargetRealizationConditionOperatorEnum? Operator { get; set; }
        public double? RealizationValue { get; set; }
        public double? EvaluationScore { get; set; }
    }
}
