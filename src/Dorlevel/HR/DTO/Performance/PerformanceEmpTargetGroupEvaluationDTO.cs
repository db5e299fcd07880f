using Dorlevel.HR.Entity.Performance;
using Dorlevel.Framework.DTO;

namespace Dorlevel.HR.DTO.Performance
{
	public class PerformanceEmpTargetGroupEvaluationDTO : IHRDTO
	{
	
		public int PerfEmpTargetGroupEvaNo { get; set; }
		public int EvaluatorCode { get; set; }
		public int EmployeeTargetGroupCode { get; set; }
		/// <summary>
		/// Score and Scale are nullable, so a group not yet scored stays distinct from one scored
		/// zero.
		/// </summary>
		public double? Score { get; set; }
        public string Comment { get; set; }
        public int? Scale { get; set; }
	}
}
