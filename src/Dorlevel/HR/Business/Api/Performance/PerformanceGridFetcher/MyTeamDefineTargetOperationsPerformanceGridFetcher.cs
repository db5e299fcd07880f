/*
 * Sets the grid actions for rows of an employee's team in the define-target grid.
 * GetPerformanceEmployeePageOf gives the GetPerformanceGrids flow the team members for the interim
 * period, and DetermineGridActions is called for each of those rows. Exactly one of six actions is
 * enabled per row. EditDefinedTargets, in EditTargets mode, is enabled when the define-target
 * process is running, targets wait for confirmation and the row's evaluator may edit them. In
 * every other case SpecifyEvaluativePeople is enabled, in ViewTargets mode.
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
    public class MyTeamDefineTargetOperationsPerformanceGridFetcher : DefineTargetOperationsPerformanceGridFetcher
    {
        protected override IPagedResult<PerformanceEmployeeDTO> GetPerformanceEmployeePageOf(
            int employeeId, int interimPeriodId, FilterDTO filterDto)
        {
            // Selects team members of employeeId; the returned page's PageNo, PageSize and
            // TotalCount become the grid's paging.
            return _performanceEmployeeBusiness.GetMyTeamPerformanceEmployeesByInterimPeriodId(
                employeeId, interimPeriodId, filterDto);
        }

        protected override IDictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO> DetermineGridActions(
            PerformanceOperationsDTO performanceOperationsDto)
        {
            // Defaults keep all six keys in the result so any action can be read without a key
            // check; only the entry replaced below is enabled.
            Dictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO>
                performanceOperationsActionParameters =
                    new Dictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO>
                    {
                        {PerformanceGridActionEnum.ViewDefinedTargets, new PerformanceGridActionParametersDTO()},
                        {PerformanceGridActionEnum.EvaluatePerformance, new PerformanceGridActionParametersDTO()},
                        {PerformanceGridActionEnum.ViewPerformanceEvaluation, new PerformanceGridActionParametersDTO()},
                        {PerformanceGridActionEnum.SpecifyEvaluativePeople, new PerformanceGridActionParametersDTO()},
                        {PerformanceGridActionEnum.EditDefinedTargets, new PerformanceGridActionParametersDTO()},
                        {PerformanceGridActionEnum.DefineNewTargets, new PerformanceGridActionParametersDTO()}
                    };

            // Created and disposed per row, since DetermineGridActions runs once for each grid
            // row.
            using (PerformanceOperationsBusiness performanceOperationsBusiness = new PerformanceOperationsBusiness())
            {
                // When the interim period is outside the define-target process, the outer else
                // enables SpecifyEvaluativePeople.
                if (performanceOperationsBusiness.IsInDefineTargetProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId))
                {
                    // The && short-circuits, so the editability service is asked only when
                    // TargetInputConfirmation is Waiting; the evaluator's EvaluatorEmployeeCode
                    // decides whether editing is allowed.
                    if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.Waiting &&
                        performanceOperationsBusiness.IsPerformanceEmployeeTargetsEditableByEmployee(
                            performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            performanceOperationsDto.PerfEmployeeEvaluator.EvaluatorEmployeeCode))
                    {
                        // Opens the targets in EditTargets mode while FormEdit stays false.
                        performanceOperationsActionParameters[PerformanceGridActionEnum.EditDefinedTargets] =
                            new PerformanceGridActionParametersDTO
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId =
                                    performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.EditTargets,
                                FormEdit = false
                            };
                    }
                    else
                    {
                        // Reached when the targets are not Waiting or not editable by this
                        // evaluator, so the row offers SpecifyEvaluativePeople with a ViewTargets
                        // form.
                        performanceOperationsActionParameters[PerformanceGridActionEnum.SpecifyEvaluativePeople] =
                            new PerformanceGridActionParametersDTO
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId =
                                    performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.ViewTargets,
                                FormEdit = false
                            };
                    }
                }
                else
                {
                    // Same entry as the inner else, used when the define-target process is not
                    // running.
                    performanceOperationsActionParameters[PerformanceGridActionEnum.SpecifyEvaluativePeople] =
                        new PerformanceGridActionParametersDTO
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId =
                                performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.ViewTargets,
                            FormEdit = false
                        };
                }
            }
            // Every path returns one enabled entry out of six.
            return performanceOperationsActionParameters;
        }
    }
}
