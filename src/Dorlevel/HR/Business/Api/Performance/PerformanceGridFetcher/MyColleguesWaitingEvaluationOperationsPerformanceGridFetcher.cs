/*
 * Decides which grid actions a colleague's row offers in the waiting-evaluation grid, based on the
 * row's form status, the phase the interim period is in, and the confirmation states of the
 * employee and the evaluator. GetPerformanceEmployeePageOf feeds the GetPerformanceGrids flow with
 * the employee's colleagues, and DetermineGridActions runs once per row. The phase checks run in a
 * fixed order: define target, then evaluation, then last confirmation. The first phase that
 * matches returns, so later phases are queried only when earlier ones are not active.
 * ViewDefinedTargets is the action most paths enable. EvaluatePerformance is enabled only for a
 * waiting evaluator whose Order matches FindEvaluatorWithMinOrderNo.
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
    /// Reuses the waiting-evaluation base and changes only the source of rows and the action rules.
    /// </summary>
    public class MyColleguesWaitingEvaluationOperationsPerformanceGridFetcher : WaitingEvaluationOperationsPerformanceGridFetcher
    {
        protected override IPagedResult<PerformanceEmployeeDTO> GetPerformanceEmployeePageOf(
            int employeeId, int interimPeriodId, FilterDTO filterDto)
        {
            // Same colleague query as the define-target colleague grid; only the action rules
            // differ.
            return _performanceEmployeeBusiness.GetMyColleguesPerformanceEmployeesByInterimPeriodId(
                employeeId, interimPeriodId, filterDto);
        }

        protected override IDictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO>
            DetermineGridActions(PerformanceOperationsDTO performanceOperationsDto)
        {
            // All six actions start with default parameters and are enabled by overwriting
            // entries. More than one can end up enabled, for example ViewDefinedTargets from the
            // Active check together with EvaluatePerformance.
            Dictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO> performanceOperationsActionParameters =
                new Dictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO>
                {
                    {PerformanceGridActionEnum.ViewDefinedTargets, new PerformanceGridActionParametersDTO()},
                    {PerformanceGridActionEnum.EvaluatePerformance, new PerformanceGridActionParametersDTO()},
                    {PerformanceGridActionEnum.ViewPerformanceEvaluation, new PerformanceGridActionParametersDTO()},
                    {PerformanceGridActionEnum.SpecifyEvaluativePeople, new PerformanceGridActionParametersDTO()},
                    {PerformanceGridActionEnum.EditDefinedTargets, new PerformanceGridActionParametersDTO()},
                    {PerformanceGridActionEnum.DefineNewTargets, new PerformanceGridActionParametersDTO()}
                };

            using (PerformanceOperationsBusiness performanceOperationsBusiness = new PerformanceOperationsBusiness())
            {
                // An Active form enables ViewDefinedTargets before any phase is checked; later
                // branches can only overwrite it with an equal entry and never remove it.
                if (performanceOperationsDto.PerfEmployee.Status == FormStatusEnum.Active)
                {
                    performanceOperationsActionParameters[PerformanceGridActionEnum.ViewDefinedTargets] =
                        new PerformanceGridActionParametersDTO
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.ViewOperations,
                            EvaluatorGroupType = performanceOperationsDto.PerfEmployeeEvaluator.EvaluatorGroupType,
                            FormEdit = false
                        };
                }

                // Queried once and reused by both define-target checks below.
                bool defineTargetProcess = performanceOperationsBusiness.IsInDefineTargetProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId);
                // Together with the next check this covers every TargetInputConfirmation value.
                // During the define-target process the only enabled action is therefore always
                // ViewDefinedTargets, and the evaluation and last-confirm lookups are never made.
                if (defineTargetProcess && performanceOperationsDto.PerfEmployee.TargetInputConfirmation != PerfConfirmationEnum.Confirmed)
                {
                    performanceOperationsActionParameters[PerformanceGridActionEnum.ViewDefinedTargets] =
                        new PerformanceGridActionParametersDTO
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.ViewOperations,
                            EvaluatorGroupType = performanceOperationsDto.PerfEmployeeEvaluator.EvaluatorGroupType,
                            FormEdit = false
                        };
                    // Returning here keeps the evaluation rules from running while the
                    // define-target process is on.
                    return performanceOperationsActionParameters;
                }

                // Confirmed targets in the define-target process get the same single action as
                // unconfirmed ones.
                if (defineTargetProcess && performanceOperationsDto.PerfEmployee.TargetInputConfirmation ==
                    PerfConfirmationEnum.Confirmed)
                {
                    performanceOperationsActionParameters[PerformanceGridActionEnum.ViewDefinedTargets] =
                        new PerformanceGridActionParametersDTO
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.ViewOperations,
                            EvaluatorGroupType = performanceOperationsDto.PerfEmployeeEvaluator.EvaluatorGroupType,
                            FormEdit = false
                        };
                    return performanceOperationsActionParameters;
                }

                // Only reached when the define-target process is not running.
                bool evaluationProcess = performanceOperationsBusiness.IsInEvaluationProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId);
                // The evaluation actions need confirmed targets; evaluation with unconfirmed
                // targets goes to the view-only branch after this block.
                if (evaluationProcess && performanceOperationsDto.PerfEmployee.TargetInputConfirmation ==
                    PerfConfirmationEnum.Confirmed)
                {
                    // Both must hold: this evaluator's confirmation is still Waiting, and its
                    // Order equals the value FindEvaluatorWithMinOrderNo returns for the row. For
                    // example, if that call returns 1, a waiting evaluator with Order 1 gets
                    // EvaluatePerformance. One with Order 2 falls through to the checks on the
                    // employee's confirmation.
                    if (performanceOperationsDto.PerfEmployeeEvaluator.Confirmation ==
                            EvaluationConfirmationEnum.Waiting &&
                        performanceOperationsBusiness.FindEvaluatorWithMinOrderNo(performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId) ==
                            performanceOperationsDto.PerfEmployeeEvaluator.Order)
                    {
                        // Carries the evaluator's group type together with the EvaluateIndicators
                        // mode; ViewDefinedTargets stays enabled if the Active check set it.
                        performanceOperationsActionParameters[PerformanceGridActionEnum.EvaluatePerformance] =
                            new PerformanceGridActionParametersDTO
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.EvaluateIndicators,
                                EvaluatorGroupType = performanceOperationsDto.PerfEmployeeEvaluator.EvaluatorGroupType,
                                FormEdit = false
                            };
                    }
                    else if (performanceOperationsDto.PerfEmployee.Confirmation ==
                             PerfConfirmationEnum.Waiting)
                    {
                        // Reached when this evaluator cannot evaluate but the employee-level
                        // confirmation is still Waiting.
                        performanceOperationsActionParameters[PerformanceGridActionEnum.ViewDefinedTargets] =
                            new PerformanceGridActionParametersDTO
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.ViewOperations,
                                EvaluatorGroupType = performanceOperationsDto.PerfEmployeeEvaluator.EvaluatorGroupType,
                                FormEdit = false
                            };
                    }
                    else if (performanceOperationsDto.PerfEmployeeEvaluator.Confirmation ==
                             EvaluationConfirmationEnum.Cancelled &&
                             performanceOperationsDto.PerfEmployee.Confirmation ==
                             PerfConfirmationEnum.Cancel)
                    {
                        // A cancelled evaluator on a cancelled employee form still gets
                        // ViewDefinedTargets; any other combination keeps only what the Active
                        // check set.
                        performanceOperationsActionParameters[PerformanceGridActionEnum.ViewDefinedTargets] =
                            new PerformanceGridActionParametersDTO
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.ViewOperations,
                                EvaluatorGroupType = performanceOperationsDto.PerfEmployeeEvaluator.EvaluatorGroupType,
                                FormEdit = false
                            };
                    }
                    // Every evaluation path with confirmed targets returns here, so the
                    // last-confirm lookup is skipped.
                    return performanceOperationsActionParameters;
                }

                // Evaluation with targets not Confirmed gives only ViewDefinedTargets.
                if (evaluationProcess)
                {
                    performanceOperationsActionParameters[PerformanceGridActionEnum.ViewDefinedTargets] =
                        new PerformanceGridActionParametersDTO
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.ViewOperations,
                            EvaluatorGroupType = performanceOperationsDto.PerfEmployeeEvaluator.EvaluatorGroupType,
                            FormEdit = false
                        };
                    return performanceOperationsActionParameters;
                }

                // Queried only when neither the define-target process nor the evaluation process
                // is running.
                bool lastConfirmProcess = performanceOperationsBusiness.IsInLastConfirmProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId);
                if (lastConfirmProcess)
                {
                    performanceOperationsActionParameters[PerformanceGridActionEnum.ViewDefinedTargets] =
                        new PerformanceGridActionParametersDTO
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.ViewOperations,
                            EvaluatorGroupType = performanceOperationsDto.PerfEmployeeEvaluator.EvaluatorGroupType,
                            FormEdit = false
                        };
                }
            }
            // When no phase matches, the result holds only what the Active check enabled, which
            // may be nothing.
            return performanceOperationsActionParameters;
        }
    }
}
