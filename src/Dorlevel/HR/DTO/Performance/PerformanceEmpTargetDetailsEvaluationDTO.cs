using Dorlevel.HR.Entity.Performance;
using Dorlevel.Framework.DTO;


namespace Dorlevel.HR.DTO.Performance
{
	public class PerformanceEmpTargetDetailsEvaluationDTO : IHRDTO
	{
	
		public int PerfEmpTargetDetailEvaNo { get; set; }
		public int EvaluatorCode { get; set; }
		public int EmployeeTargetDetailCode { get; set; }
		/// <summary>
		/// Scale, Score and RealizationValue are nullable, so an unevaluated detail carries null
		/// rather than zero.
		/// </summary>
		public int? Scale { get; set; }
		public double? Score { get; set; }
        public string Comment { get; set; }
        public double? RealizationValue { get; set; }
	}
}
