using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceEmployeeTargetGroupEvaluatorDTO : IHRDTO
	{
		public int Id { get; set; }
		public int InterimEmployeeCode { get; set; }
		public int EmployeeTargetGroupId { get; set; }
        public int EvaluatorId { get; set; }
        public int EvaluatorEmployeeCode { get; set; }
		public EvaluatorTypeEnum EvaluatorGroupType { get; set; }
		/// <summary>
		/// Computed from EvaluatorGroupType on each read, so it always follows the current type.
		/// </summary>
		public string EvaluatorGroupTypeDisplay { get { return NLanguageResource.Translate(EvaluatorGroupType); } }
        public int Score { get; set; }
        /// <summary>
        /// Score is whole. ScoreDetail carries the decimal figure and can be null.
        /// </summary>
        public decimal? ScoreDetail { get; set; }
        public int? Scale { get; set; }
		public double Weight { get; set; }

	}
}
