using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.DTO.Api.Performance
{
    /// <summary>
    /// Parameters of one grid action. PerformanceGridDTO keys these by PerformanceGridActionEnum.
    /// </summary>
    public class PerformanceGridActionParametersDTO : IHRDTO
    {
        public bool Enabled { get; set; }
        public int InterimPeriodEmployeeId { get; set; }
        public PerformanceEvaluationFormEnum Mode { get; set; }
        public bool FormEdit { get; set; }

        public int EvaluatorId { get; set; }
        public EvaluatorTypeEnum EvaluatorGroupType { get; set; }
        public bool LastConfirm { get; set; }
    }
}
