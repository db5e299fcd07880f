using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceTargetBasedEvaluationResultDTO : IHRDTO
    {
        public string EvaluatedEmployeeNameSurname { get; set; }
        public string EvaluatedEmployeePhoto { get; set; }
        public int Score { get; set; }
        /// <summary>
        /// Nullable, so a missing scale is distinct from 0, while Score always has a value.
        /// </summary>
        public int? Scale { get; set; }
    }
}
