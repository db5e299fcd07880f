using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceResultEvaluatorDTO : CustomizableDTO
    {
        public int EvaluatorId { get; set; }
        /// <summary>
        /// Grade is held as text, not as a number.
        /// </summary>
        public string Grade { get; set; }
        public string Comment { get; set; }
    }
}
