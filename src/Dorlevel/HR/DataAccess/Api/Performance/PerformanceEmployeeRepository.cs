using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    public class PerformanceEmployeeRepository : IPerformanceEmployeeRepository, IBaseRepository
    {
        public PerformanceEmployeeEntity GetPerformanceEmployeeByInterimPeriodEmployeeId(int interimPeriodEmployeeId)
        {
            return BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);
        }

        public IPagedResult<PerformanceEmployeeEntity> GetMyPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId, FilterDTO filter)
        {
            filter.Criteria &= new NCriteria("InterimPeriodId", NCrType.Eq, interimPeriodId);
            filter.Criteria &= new NCriteria("EmployeeCode", NCrType.Eq, employeeId);
            return FilterDao.GetPageOf<PerformanceEmployeeEntity>(filter);
        }

        public IPagedResult<PerformanceEmployeeEntity> GetMyTeamPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId, FilterDTO filter)
        {
            return GetPerformanceEmployeesEvaluatedAs(employeeId, interimPeriodId, filter, EvaluatorTypeEnum.Supervisor, EvaluatorTypeEnum.UpperSupervisor);
        }

        public IPagedResult<PerformanceEmployeeEntity> GetMyColleguesPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId, FilterDTO filter)
        {
            return GetPerformanceEmployeesEvaluatedAs(employeeId, interimPeriodId, filter, EvaluatorTypeEnum.College);
        }

        /// <summary>
        /// The performance employees of the interim period whom the employee evaluates as one of the given evaluator types.
        /// </summary>
        private IPagedResult<PerformanceEmployeeEntity> GetPerformanceEmployeesEvaluatedAs(int employeeId, int interimPeriodId, FilterDTO filter, params EvaluatorTypeEnum[] evaluatorTypes)
        {
            var interimPeriodEmployeeIds = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.EvaluatorEmployeeCode == employeeId, 0)
                .Where(i => evaluatorTypes.Contains(i.EvaluatorGroupType))
                .Select(i => i.InterimEmployeeCode).Distinct().ToArray();
            if (interimPeriodEmployeeIds.Length == 0)
            {
                return new PagedResultEntity<PerformanceEmployeeEntity>(0, filter.PageNo, filter.PageSize, new List<PerformanceEmployeeEntity>());
            }

            filter.Criteria &= new NCriteria("InterimPeriodId", NCrType.Eq, interimPeriodId);
            filter.Criteria &= new NCriteria("InterimPeriodEmployeeId", NCrType.In, interimPeriodEmployeeIds, false);
            return FilterDao.GetPageOf<PerformanceEmployeeEntity>(filter);
        }

        public IList<PerformanceEmployeeEvaluatorEntity> GetPerformanceEmployeeEvaluatorList(int interimPeriodEmployeeId, int evaluatorEmployeeId)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId && i.EvaluatorEmployeeCode == evaluatorEmployeeId, 0);
        }

        public IPagedResult<PerformanceEmployeeEntity> GetMyPerformanceEvaluationResults(int employeeId, FilterDTO filter)
        {
            filter.Criteria &= new NCriteria("EmployeeCode", NCrType.Eq, employeeId);
            return FilterDao.GetPageOf<PerformanceEmployeeEntity>(filter);
        }

        public void UpdatePerformanceEmployee(PerformanceEmployeeEntity performanceEmployeeEntity)
        {
            BaseDAO.Update(performanceEmployeeEntity);
        }
    }
}
