using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;
using System.Web.Mvc;

namespace Dorlevel.HR.B2E.Models
{
    public class PerformanceTargetBasedEvaluationsModel : IModel
    {
        public IList<PerformanceTargetBasedEvaluationsEntity> targetBasedEvaluationsList { get; set; }
        public PerformanceEmployeeTargetGroupDetailEntity employeeTargetGroupDetail { get; set; }
        public IList<PerformanceMainPeriodScaleEntity> scaleList { get; set; }
        public bool isScore { get; set; }
        /// <summary>
        /// Replaces all three references with fresh empty instances, discarding prior contents, so
        /// callers can iterate without null checks; isScore is left unchanged.
        /// </summary>
        public void Initialize()
        {
            employeeTargetGroupDetail = new PerformanceEmployeeTargetGroupDetailEntity();
            targetBasedEvaluationsList = new List<PerformanceTargetBasedEvaluationsEntity>();
            scaleList = new List<PerformanceMainPeriodScaleEntity>();
        }
    }
}
