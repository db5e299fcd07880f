using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.DTO.Api.Performance
{
    public class PerformanceDefineTargetFormTargetGroupDetailDTO : IHRDTO
    {
        public int EmployeeTargetGroupDetId { get; set; }
        /// <summary>
        /// Plain double, so a missing weight reads as 0 rather than null.
        /// </summary>
        public double Weight { get; set; }
        public int SequenceNo { get; set; }
        public string Explanation { get; set; }
        public string EmployeeTargetScaleExplanation { get; set; }
    }
}
