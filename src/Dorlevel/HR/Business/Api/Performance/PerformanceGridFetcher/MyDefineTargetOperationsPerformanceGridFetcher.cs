/*
 * Decides which grid actions the given employee gets on their own performance rows.
 * GetPerformanceEmployeePageOf supplies the rows through the employee-scoped query. For each row,
 * DetermineGridActions seeds all six actions with default parameter objects and then enables
 * exactly one of them. ReportAnalysis opens the goal-add form while targets are still unconfirmed
 * and editable; otherwise ReportDetail opens the goal-read form.
 */
using System.Collections.Generic;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Enums.Api;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.Business.Api.Performance.PerformanceGridFetcher
{
    /// <summary>
    /// Overrides only the row query and the per-row action rules; every other member comes from
    /// DefineTargetOperationsPerformanceGridFetcher.
    /// </summary>
    public class MyDefineTargetOperationsPerformanceGridFetcher : DefineTargetOperationsPerformanceGridFetcher
    {
        /// <summary>
        /// Passes all three arguments unchanged, so the rows, filtering and paging are whatever
        /// GetMyPerformanceEmployeesByInterimPeriodId returns for this employee and period.
        /// </summary>
        protected override IPagedResult<PerformanceEmployeeDTO> GetPerformanceEmployeePageOf(int employeeId, int interimPeriodId,
            FilterDTO filterDto)
        {
            return
                _performanceEmployeeBusiness
                    .GetMyPerformanceEmployeesByInterimPeriodId(employeeId, interimPeriodId, filterDto);
        }

        protected override IDictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO>
            DetermineGridActions(PerformanceOperationsDTO performanceOperationsDto)
        {
            // Every action key is present from the start, so indexing any of the six never raises
            // a missing-key exception; the branches below only replace entries.
            var gridActionEnumInformationDictionary =
                new Dictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO>()
                {
                    {PerformanceGridActionEnum.EditStatus, new PerformanceGridActionParametersDTO()},
                    {PerformanceGridActionEnum.EvalEmployee, new PerformanceGridActionParametersDTO()},
                    {PerformanceGridActionEnum.ReportGrapich, new PerformanceGridActionParametersDTO()},
                    {PerformanceGridActionEnum.ReportDetail, new PerformanceGridActionParametersDTO()},
                    {PerformanceGridActionEnum.ReportAnalysis, new PerformanceGridActionParametersDTO()},
                    {PerformanceGridActionEnum.ApprovTarget, new PerformanceGridActionParametersDTO()},
                };

            // The business object is disposed when the using block ends, so it lives only for this
            // row's checks.
            using (var performanceOperationsBusiness = new PerformanceOperationsBusiness())
            {
                // Outside the target-definition phase the only outcome is the read-only goal
                // detail set in the outer else.
                if (performanceOperationsBusiness.IsInDefineTargetProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId))
                {
                    // The && short-circuits, so the editability query and the read of
                    // PerfEmployeeEvaluator happen only when targets are NotConfirm. Any other
                    // confirmation state, or targets not editable by this evaluator code, falls to
                    // the read-only branch.
                    if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.NotConfirm &&
                        performanceOperationsBusiness.IsPerformanceEmployeeTargetsEditableByEmployee(performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            performanceOperationsDto.PerfEmployeeEvaluator.EvaluatorEmployeeCode))
                    {
                        // The ReportAnalysis slot carries the goal-add form (GoalAdd), still with
                        // FormEdit false.
                        gridActionEnumInformationDictionary[PerformanceGridActionEnum.ReportAnalysis] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.GoalAdd,
                            FormEdit = false
                        };
                    }
                    else
                    {
                        gridActionEnumInformationDictionary[PerformanceGridActionEnum.ReportDetail] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.GoalRead,
                            FormEdit = false
                        };
                    }
                }
                else
                {
                    gridActionEnumInformationDictionary[PerformanceGridActionEnum.ReportDetail] = new PerformanceGridActionParametersDTO()
                    {
                        Enabled = true,
                        InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                        Mode = PerformanceEvaluationFormEnum.GoalRead,
                        FormEdit = false
                    };
                }
            }
            // On every path exactly one of the six entries has been replaced with an enabled one;
            // the other five stay default-constructed.
            return gridActionEnumInformationDictionary;
        }
    }
}
