using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    public class PerformanceEmployeeEvaluationRepository : IPerformanceEmployeeEvaluationRepository, IBaseRepository
    {
        /// <summary>
        /// Returns the evaluations for one interim-period employee that the given evaluator made.
        /// evaluatorId is matched against EvaluatorCode.
        /// </summary>
        public IList<PerformanceEmployeeEvaluationEntity> GetPerformanceEmployeeEvaluationList(int interimPeriodEmployeeId, int evaluatorId)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeEvaluationEntity>(i => i.InterimPeriodEmployeeId == interimPeriodEmployeeId && i.EvaluatorCode == evaluatorId, 0);
        }

        /// <summary>
        /// Save is for new evaluations. Existing ones go through
        /// UpdatePerformanceEmployeeEvaluation.
        /// </summary>
        public void SavePerformanceEmployeeEvaluation(PerformanceEmployeeEvaluationEntity performanceEmployeeEvaluationEntity)
        {
            BaseDAO.Save(performanceEmployeeEvaluationEntity);
        }

        public void UpdatePerformanceEmployeeEvaluation(PerformanceEmployeeEvaluationEntity performanceEmployeeEvaluationEntity)
        {
            BaseDAO.Update(performanceEmployeeEvaluationEntity);

        }
    }
}
