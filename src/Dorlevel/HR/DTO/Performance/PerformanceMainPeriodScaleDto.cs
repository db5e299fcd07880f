using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceMainPeriodScaleDTO : CustomizableDTO
    {

        public int Id { get; set; }
        public int MainPeriodId { get; set; }
        public int ScaleValue { get; set; }
        /// <summary>
        /// Pairs a whole-number ScaleValue with decimal start and finish bounds, so a band can have
        /// fractional edges.
        /// </summary>
        public decimal RangeStartValue { get; set; }
        public decimal RangeFinishValue { get; set; }
        public string Explanation { get; set; }
        public string Description { get; set; }
    }
}
