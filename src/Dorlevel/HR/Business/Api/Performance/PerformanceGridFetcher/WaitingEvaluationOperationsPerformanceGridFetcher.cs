using System.Collections.Generic;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;

namespace Dorlevel.HR.Business.Api.Performance.PerformanceGridFetcher
{
    /// <summary>
    /// Like the define-target fetcher without the target-group check: any evaluator record for
    /// employeeId yields a row.
    /// </summary>
    public abstract class WaitingEvaluationOperationsPerformanceGridFetcher : PerformanceGridFetcher
    {
        protected override IList<PerformanceOperationsDTO> GetPerformanceOperations(
            IPagedResult<PerformanceEmployeeDTO> performanceEmployeePageOf, int employeeId)
        {
            List<PerformanceOperationsDTO> performanceOperationsList = new List<PerformanceOperationsDTO>();
            foreach (var performanceEmployee in performanceEmployeePageOf.Items)
            {
                IList<PerformanceEmployeeEvaluatorDTO> performanceEmployeeEvalutors =
                    _performanceEmployeeBusiness.GetPerformanceEmployeeEvaluatorList(
                        performanceEmployee.InterimPeriodEmployeeId, employeeId);

                // Guards the [0] index below; employees without a matching evaluator are dropped,
                // so the result can be shorter than the page.
                if (performanceEmployeeEvalutors.Count == 0)
                {
                    continue;
                }

                PerformanceOperationsDTO performanceOperationsDto = new PerformanceOperationsDTO
                {
                    PerfEmployee = performanceEmployee,
                    PerfEmployeeEvaluator = performanceEmployeeEvalutors[0]
                };

                performanceOperationsList.Add(performanceOperationsDto);
            }
            return performanceOperationsList;
        }
    }
}
