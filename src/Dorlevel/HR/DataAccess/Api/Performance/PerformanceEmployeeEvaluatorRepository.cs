using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    public class PerformanceEmployeeEvaluatorRepository : IPerformanceEmployeeEvaluatorRepository, IBaseRepository
    {
        public PerformanceEmployeeEvaluatorEntity GetPerformanceEmployeeEvaluatorByEvaluatorId(int evaluatorId)
        {
            return BaseDAO.Get<PerformanceEmployeeEvaluatorEntity>(evaluatorId);
        }

        public IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorListByInterimEmployeeCode(int interimEmployeeCode)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimEmployeeCode, 0);
        }

        public IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorList(int interimPeriodEmployeeId)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId, 0);
        }

        public IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorList(int interimEmployeeCode, int evaluatorEmployeeCode)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimEmployeeCode && i.EvaluatorEmployeeCode == evaluatorEmployeeCode, 0);
        }

        public IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorList(int interimPeriodEmployeeId, int order, EvaluationConfirmationEnum confirmation)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId && i.Order == order && (int)i.Confirmation == (int)confirmation, 0);
        }

        public IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorListByEvaluatorType(int interimPeriodEmployeeId, EvaluatorTypeEnum evaluatorType)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId && i.EvaluatorGroupType == evaluatorType, 0);
        }

        public void UpdatePerformanceEmployeeEvaluator(PerformanceEmployeeEvaluatorEntity performanceEmployeeEvaluatorEntity)
        {
            BaseDAO.Update(performanceEmployeeEvaluatorEntity);
        }

        public IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorListWithWaitingConfirmation(int interimPeriodEmployeeId)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId && i.Confirmation == PerfConfirmationEnum.Waiting, 0);
        }

        public int GetPerformanceEmployeeEvaluatorAsSupervisorCount(int employeeId)
        {
            return BaseDAO.Count<PerformanceEmployeeEvaluatorEntity>(i => i.EvaluatorEmployeeCode == employeeId && i.EvaluatorGroupType == EvaluatorTypeEnum.Supervisor);
        }

        public bool Exists(int interimPeriodEmployeeId, int order, EvaluationConfirmationEnum confirmation)
        {
            return BaseDAO.Count<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId && i.Order == order && (int)i.Confirmation == (int)confirmation) > 0;
        }
    }
}
