using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Api.Performance
{
    /// <summary>
    /// Does not implement IHRDTO, so code constrained to IHRDTO cannot take it.
    /// </summary>
    public class PerformanceEmployeeTargetScaleDTO
    {
        public int Id { get; set; }
        public int EmployeeTargetGroupDetId { get; set; }
        public int ScaleValue { get; set; }
        public string Explanation { get; set; }
        public string MainExplanation { get; set; }
    }
}
