/*
 * Decides which grid actions an evaluator gets on each team member's performance row.
 * GetPerformanceEmployeePageOf loads the rows through the team-scoped query. DetermineGridActions
 * maps each row's form status, the period's current phase, and the target and evaluation
 * confirmation states to enabled actions, all tagged EvaluatorTypeEnum.MyTeam. The phase is probed
 * in a fixed order (target definition, then evaluation, then final confirmation) through one
 * PerformanceOperationsBusiness instance that is disposed after the row. Many paths enable only
 * the read-only EditStatus entry. ApprovTarget gives an editable form when targets were rejected,
 * and EvalEmployee opens the fill form for a waiting evaluator whose order matches the minimum.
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
    /// Overrides the row query and the per-row action rules of
    /// WaitingEvaluationOperationsPerformanceGridFetcher.
    /// </summary>
    public class MyTeamWaitingEvaluationOperationsPerformanceGridFetcher : WaitingEvaluationOperationsPerformanceGridFetcher
    {
        /// <summary>
        /// Forwards the arguments unchanged, so the rows are whatever
        /// GetMyTeamPerformanceEmployeesByInterimPeriodId returns for that employee, period and
        /// filter.
        /// </summary>
        protected override IPagedResult<PerformanceEmployeeDTO> GetPerformanceEmployeePageOf(int employeeId, int interimPeriodId,
            FilterDTO filterDto)
        {
            return
                _performanceEmployeeBusiness
                    .GetMyTeamPerformanceEmployeesByInterimPeriodId(employeeId, interimPeriodId, filterDto);
        }

        protected override IDictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO> DetermineGridActions(
            PerformanceOperationsDTO performanceOperationsDto)
        {
            // All six keys are seeded with default objects so every action has an entry; the
            // branches below only replace entries, never add or remove keys.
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

            using (var performanceOperationsBusiness = new PerformanceOperationsBusiness())
            {
                // Runs before and independently of the phase checks. Every EditStatus value
                // assigned in this method is identical, so later branches that set it again change
                // nothing. This step therefore matters only when no phase branch enables
                // EditStatus. Examples are a NotInitiated row in a period outside all three
                // phases, or an evaluation-phase row with approved targets that matches none of
                // the inner conditions.
                if (performanceOperationsDto.PerfEmployee.Status == FormStatusEnum.NotInitiated)
                {
                    gridActionEnumInformationDictionary[PerformanceGridActionEnum.EditStatus] =
                        new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId =
                                performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode =
                                PerformanceEvaluationFormEnum.StatusRead,
                            EvaluatorGroupType =
                                EvaluatorTypeEnum.MyTeam,
                            FormEdit =
                                false
                        };
                }
                // The phases are tested with else-if, so each later check runs only when the
                // earlier ones return false. A period that reports more than one phase is handled
                // as the first one tested.
                if (performanceOperationsBusiness.IsInDefineTargetProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId))
                {
                    // Each of the four handled target states enables EditStatus; any other
                    // TargetInputConfirmation value adds nothing in this phase.
                    if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.NotConfirm)
                    {
                        gridActionEnumInformationDictionary[PerformanceGridActionEnum.EditStatus] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.StatusRead,
                            EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                            FormEdit = false
                        };
                    }
                    else if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.Rejected)
                    {
                        // Rejected targets are the only case in target definition that yields an
                        // editable form: ApprovTarget in FillForm mode with FormEdit true.
                        gridActionEnumInformationDictionary[PerformanceGridActionEnum.ApprovTarget] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.FillForm,
                            EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                            FormEdit = true
                        };
                        gridActionEnumInformationDictionary[PerformanceGridActionEnum.EditStatus] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.StatusRead,
                            EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                            FormEdit = false
                        };
                    }
                    else if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.Confirmed)
                    {
                        gridActionEnumInformationDictionary[PerformanceGridActionEnum.EditStatus] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.StatusRead,
                            EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                            FormEdit = false
                        };
                    }
                    else if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.Approved)
                    {
                        // Approved targets additionally enable ReportDetail, here in StatusRead
                        // mode rather than a goal-read mode.
                        gridActionEnumInformationDictionary[PerformanceGridActionEnum.ReportDetail] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.StatusRead,
                            EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                            FormEdit = false
                        };
                        gridActionEnumInformationDictionary[PerformanceGridActionEnum.EditStatus] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.StatusRead,
                            EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                            FormEdit = false
                        };
                    }
                }
                else if (performanceOperationsBusiness.IsInEvaluationProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId))
                {
                    // Evaluation actions are considered only once targets are Approved; any other
                    // target state gets just the read-only EditStatus in the else branch.
                    if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.Approved)
                    {
                        // The evaluator may fill the form only when its own confirmation is
                        // Waiting and its Order equals what FindEvaluatorWithMinOrderNo returns
                        // for the row. Example: with evaluators at orders 1 and 2 and a minimum of
                        // 1, the Order 1 evaluator gets EvalEmployee, and the Order 2 evaluator
                        // moves on to the next conditions. The lookup runs only after the Waiting
                        // test passes.
                        if (performanceOperationsDto.PerfEmployeeEvaluator.Confirmation == EvaluationConfirmationEnum.Waiting &&
                            performanceOperationsBusiness.FindEvaluatorWithMinOrderNo(performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId) ==
                            performanceOperationsDto.PerfEmployeeEvaluator.Order)
                        {
                            gridActionEnumInformationDictionary[PerformanceGridActionEnum.EditStatus] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.StatusRead,
                                EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                                FormEdit = false
                            };
                            // Opens the evaluation in FillForm mode, but with FormEdit false,
                            // unlike the rejected-target ApprovTarget entry.
                            gridActionEnumInformationDictionary[PerformanceGridActionEnum.EvalEmployee] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.FillForm,
                                EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                                FormEdit = false
                            };
                        }
                        else if (performanceOperationsDto.PerfEmployee.Confirmation == PerfConfirmationEnum.NotConfirm)
                        {
                            // Reached when the evaluator is not the waiting minimum-order one and
                            // the row's own Confirmation is still NotConfirm.
                            gridActionEnumInformationDictionary[PerformanceGridActionEnum.EditStatus] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId =
                                    performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode =
                                    PerformanceEvaluationFormEnum.StatusRead,
                                EvaluatorGroupType =
                                    EvaluatorTypeEnum.MyTeam,
                                FormEdit =
                                    false
                            };
                        }
                        else if (performanceOperationsDto.PerfEmployeeEvaluator.Confirmation == EvaluationConfirmationEnum.Rejected &&
                                 performanceOperationsDto.PerfEmployee.Confirmation == PerfConfirmationEnum.Rejected)
                        {
                            // Requires both the evaluator and the row to be Rejected. When none of
                            // the three inner conditions hold, only the NotInitiated step can have
                            // enabled anything for this row.
                            gridActionEnumInformationDictionary[PerformanceGridActionEnum.EditStatus] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.StatusRead,
                                EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                                FormEdit = false
                            };
                        }
                    }
                    else
                    {
                        gridActionEnumInformationDictionary[PerformanceGridActionEnum.EditStatus] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.StatusRead,
                            EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                            FormEdit = false
                        };
                    }
                }
                else if (performanceOperationsBusiness.IsInLastConfirmProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId))
                {
                    // In the final-confirmation phase the row is read-only regardless of its
                    // confirmation states.
                    gridActionEnumInformationDictionary[PerformanceGridActionEnum.EditStatus] = new PerformanceGridActionParametersDTO()
                    {
                        Enabled = true,
                        InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                        Mode = PerformanceEvaluationFormEnum.StatusRead,
                        EvaluatorGroupType = EvaluatorTypeEnum.MyTeam,
                        FormEdit = false
                    };
                }
            }

            // If no phase check passes and the status is not NotInitiated, all six entries come
            // back as default-constructed objects.
            return gridActionEnumInformationDictionary;
        }
    }
}
