using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Lib;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.Business.Api.Performance
{
    /// <summary>
    /// Answers whether an employee is an evaluator of an employee target group, and lists the
    /// matching evaluator rows as DTOs.
    /// </summary>
    public class PerformanceEmployeeTargetGroupEvaluatorBusiness : IPerformanceEmployeeTargetGroupEvaluatorBusiness
    {
        private readonly IPerformanceEmployeeTargetGroupEvaluatorRepository _performanceEmployeeTargetGroupEvaluatorRepository;

        public PerformanceEmployeeTargetGroupEvaluatorBusiness(IPerformanceEmployeeTargetGroupEvaluatorRepository performanceEmployeeTargetGroupEvaluatorRepository)
        {
            _performanceEmployeeTargetGroupEvaluatorRepository = performanceEmployeeTargetGroupEvaluatorRepository;
        }

        #region RemoteService

        public IList<PerformanceEmployeeTargetGroupEvaluatorDTO> GetPerformanceEmployeeTargetGroupEvaluatorList(int employeeTargetGroupId, int evaluatorEmployeeId)
        {
            var performanceEmployeeTargetGroupEvaluatorList =
                _performanceEmployeeTargetGroupEvaluatorRepository.GetPerformanceEmployeeTargetGroupEvaluatorList(
                    employeeTargetGroupId, evaluatorEmployeeId);

            return performanceEmployeeTargetGroupEvaluatorList.Select(i => i.InjectFrom<PerformanceEmployeeTargetGroupEvaluatorDTO>())
                .ToList();
        }

        /// <summary>
        /// The repository takes the target group id first and the employee id second, the reverse
        /// of this method's parameters. Any matching row counts as being an evaluator.
        /// </summary>
        public bool IsEmployeeEvaluatorOfPerformanceEmployeeTargetGroup(int employeeId, int employeeTargetGroupId)
        {
            var evaluatorList =
                _performanceEmployeeTargetGroupEvaluatorRepository.GetPerformanceEmployeeTargetGroupEvaluatorList(employeeTargetGroupId, employeeId);
            return evaluatorList.Count > 0;
        }
        #endregion
    }
}
