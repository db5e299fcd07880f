using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.Performance
{
    /// <summary>
    /// Links an interim-period employee to its interim and main periods by id and name. The result
    /// itself is plain text.
    /// </summary>
    public class PerformanceEvaluationResultDTO : IHRDTO
    {
        public virtual int InterimPeriodEmployeeId { get; set; }
        public virtual int EmployeeId { get; set; }
        public virtual int InterimPeriodId { get; set; }
        public virtual string InterimPeriodName { get; set; }
        public virtual int MainPeriodId { get; set; }
        public virtual string MainPeriodName { get; set; }
        public virtual string EvalutionResult { get; set; }
    }
}
