using Dorlevel.HR.Entity.Performance;
using Dorlevel.Framework.DTO;


namespace Dorlevel.HR.DTO.Performance
{
	public class PerformanceEmployeeEvaluationDTO : IHRDTO
	{
	
		public int PerfEmployeeEvaNo { get; set; }
		public int EvaluatorCode { get; set; }
		/// <summary>
		/// Nullable Score and Scale keep "not scored" apart from zero. InterimPeriodEmployeeId is
		/// not nullable and defaults to 0.
		/// </summary>
		public double? Score { get; set; }
		public string Comment { get; set; }
        public int InterimPeriodEmployeeId { get; set; }
        public int? Scale { get; set; }
	}
}
