/*
 * Decides which grid actions are enabled, and with which form parameters, for each row of the
 * user's own waiting evaluation operations, and supplies the page of rows. The two overrides fill
 * in steps of the inherited WaitingEvaluationOperationsPerformanceGridFetcher: one pages the
 * employee records, and the other maps one row's PerformanceOperationsDTO to an action dictionary.
 * The action decision first checks for a closed form status. It then asks
 * PerformanceOperationsBusiness which process phase the interim period is in, testing
 * define-target, then evaluation, then last-confirm, and applies only the first phase that
 * matches. Within that phase, the row's confirmation states pick the actions.
 */
using System.Collections.Generic;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.DTO.Enums.Api;
using Dorlevel.HR.Lib;


namespace Dorlevel.HR.Business.Api.Performance.PerformanceGridFetcher
{
    /// <summary>
    /// Created by PerformanceGridFetcherFactory for the WaitingEvaluationOperations tab with the
    /// Myself role.
    /// </summary>
    public class MyWaitingEvaluationOperationsPerformanceGridFetcher : WaitingEvaluationOperationsPerformanceGridFetcher
    {
        /// <summary>
        /// Gets one page of rows through the _performanceEmployeeBusiness field inherited from the
        /// base class; employeeId, interimPeriodId and filterDto pass through unchanged, so paging
        /// and filtering are decided inside GetMyPerformanceEmployeesByInterimPeriodId.
        /// </summary>
        protected override IPagedResult<PerformanceEmployeeDTO> GetPerformanceEmployeePageOf(int employeeId, int interimPeriodId, FilterDTO filterDto)
        {
            return _performanceEmployeeBusiness.GetMyPerformanceEmployeesByInterimPeriodId(employeeId, interimPeriodId, filterDto);
        }

        /// <summary>
        /// Builds the action map for one row, and every enabled action targets the row's
        /// InterimPeriodEmployeeId with the Monitor evaluator group. PerfEmployee must be non-null.
        /// PerfEmployeeEvaluator must be non-null when the period is in the evaluation process and
        /// TargetInputConfirmation is LastConfirmation, because that is the only place it is read.
        /// </summary>
        protected override IDictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO> DetermineGridActions(PerformanceOperationsDTO performanceOperationsDto)
        {
            // Seeds all six actions with default-constructed parameter objects, so the returned
            // dictionary always holds every key. Later steps only replace entries through the
            // indexer and never add or remove any. NoAction is never replaced, and any action that
            // no branch below reaches keeps these defaults.
            IDictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO> gridActions = new Dictionary<PerformanceGridActionEnum, PerformanceGridActionParametersDTO>()
            {
                {PerformanceGridActionEnum.OpenForm, new PerformanceGridActionParametersDTO()},
                {PerformanceGridActionEnum.AbsoluteConfirm, new PerformanceGridActionParametersDTO()},
                {PerformanceGridActionEnum.ConfirmOrApprove, new PerformanceGridActionParametersDTO()},
                {PerformanceGridActionEnum.WaitingConfirm, new PerformanceGridActionParametersDTO()},
                {PerformanceGridActionEnum.NoAction, new PerformanceGridActionParametersDTO()},
                {PerformanceGridActionEnum.EditAnyPhaseForm, new PerformanceGridActionParametersDTO()}
            };
            // The business object lives only for this method and is disposed once the phase
            // queries are done; every IsIn phase query and FindEvaluatorWithMinOrderNo goes
            // through it.
            using (PerformanceOperationsBusiness performanceOperationsBusiness = new PerformanceOperationsBusiness())
            {
                // A closed form gets a read-only OpenForm in Evaluation mode before the phase
                // checks. A phase branch below may replace this entry, but every OpenForm
                // assignment in this method uses the same values, so the result is unchanged.
                if (performanceOperationsDto.PerfEmployee.Status == FormStatusEnum.Closed)
                {
                    gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                    {
                        Enabled = true,
                        InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                        Mode = PerformanceEvaluationFormEnum.Evaluation,
                        EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                        FormEdit = false
                    };
                }

                // The phases form an else-if chain, so only the first match contributes, and a
                // period that matches none keeps only what the closed-status check set. In
                // define-target, TargetInputConfirmation selects the actions, and a value other
                // than the four tested adds nothing.
                if(performanceOperationsBusiness.IsInDefineTargetProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId))
                {
                    // Targets still in the NewForm state can only be viewed here.
                    if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.NewForm)
                    {
                        gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.Evaluation,
                            EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                            FormEdit = false
                        };
                    }
                    else if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.Editing)
                    {
                        // While targets are being edited, the form can be opened read-only for
                        // viewing and is also offered for editing through EditAnyPhaseForm.
                        gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.Evaluation,
                            EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                            FormEdit = false
                        };
                        // The only action in this method built with FormEdit true; it opens the
                        // form in Target mode for editing.
                        gridActions[PerformanceGridActionEnum.EditAnyPhaseForm] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.Target,
                            EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                            FormEdit = true
                        };
                    }
                    else if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.Waiting)
                    {
                        // Targets awaiting confirmation expose WaitingConfirm alongside a
                        // read-only OpenForm, and both carry Evaluation mode.
                        gridActions[PerformanceGridActionEnum.WaitingConfirm] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.Evaluation,
                            EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                            FormEdit = false
                        };
                        gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.Evaluation,
                            EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                            FormEdit = false
                        };
                    }
                    else if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.LastConfirmation)
                    {
                        // Once targets are last-confirmed, the define-target phase offers viewing
                        // only.
                        gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.Evaluation,
                            EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                            FormEdit = false
                        };
                    }
                }
                else if(performanceOperationsBusiness.IsInEvaluationProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId))
                {
                    // In the evaluation process, the branch depends on whether targets reached
                    // LastConfirmation; if they did not, the else branch still lets the row be
                    // viewed.
                    if (performanceOperationsDto.PerfEmployee.TargetInputConfirmation == PerfConfirmationEnum.LastConfirmation)
                    {
                        // AbsoluteConfirm is offered only when this evaluator's confirmation is
                        // Waiting and its Order equals the value FindEvaluatorWithMinOrderNo
                        // returns for the same InterimPeriodEmployeeId. Example: if that call
                        // returns 2 and the row's evaluator has Order 2 and is Waiting, both
                        // actions are enabled; with Order 3 the test fails and the next
                        // conditions, based on the employee's Confirmation, are tried. Because &&
                        // short-circuits, the lookup runs only after the Waiting test passes.
                        if (performanceOperationsDto.PerfEmployeeEvaluator.Confirmation == EvaluationConfirmationEnum.Waiting &&
                            performanceOperationsBusiness.FindEvaluatorWithMinOrderNo(
                                performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId
                            ) == performanceOperationsDto.PerfEmployeeEvaluator.Order)
                        {
                            gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.Evaluation,
                                EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                                FormEdit = false
                            };
                            // AbsoluteConfirm carries Target mode with FormEdit false, while
                            // OpenForm in the same branch carries Evaluation mode.
                            gridActions[PerformanceGridActionEnum.AbsoluteConfirm] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.Target,
                                EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                                FormEdit = false
                            };
                        }
                        else if (performanceOperationsDto.PerfEmployee.Confirmation == PerfConfirmationEnum.Waiting)
                        {
                            // If the employee's overall Confirmation is Waiting, viewing is still
                            // allowed even when this evaluator fails the order test.
                            gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.Evaluation,
                                EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                                FormEdit = false
                            };
                        }
                        else if (performanceOperationsDto.PerfEmployeeEvaluator.Confirmation == EvaluationConfirmationEnum.LastConfirmation &&
                            performanceOperationsDto.PerfEmployee.Confirmation == PerfConfirmationEnum.LastConfirmation)
                        {
                            // Viewing is allowed when both the evaluator's and the employee's
                            // confirmations reached LastConfirmation. Any other combination in
                            // this branch leaves OpenForm as the closed-status check set it, or at
                            // its default if the form is not closed.
                            gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.Evaluation,
                                EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                                FormEdit = false
                            };
                        }
                    }
                    else
                    {
                        // Targets not yet last-confirmed during evaluation allow viewing only.
                        gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.Evaluation,
                            EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                            FormEdit = false
                        };
                    }
                }
                else if (performanceOperationsBusiness.IsInLastConfirmProcess(performanceOperationsDto.PerfEmployee.InterimPeriodId))
                {
                    // In the last-confirm process, only an employee Confirmation of
                    // LastConfirmation can add ConfirmOrApprove; every other state falls to the
                    // else branch and gets viewing only.
                    if (performanceOperationsDto.PerfEmployee.Confirmation == PerfConfirmationEnum.LastConfirmation)
                    {
                        // With UseApprovalProcessOnPerf switched on, this grid offers no confirm
                        // action and only opens the form.
                        if (SettingsHelper.Instance.UseApprovalProcessOnPerf)
                        {
                            gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.Evaluation,
                                EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                                FormEdit = false
                            };
                        }
                        else
                        {
                            gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.Evaluation,
                                EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                                FormEdit = false
                            };
                            // The only parameters in this method built with LastConfirm = true;
                            // they are offered only when the approval-process setting is off.
                            gridActions[PerformanceGridActionEnum.ConfirmOrApprove] = new PerformanceGridActionParametersDTO()
                            {
                                Enabled = true,
                                InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                                Mode = PerformanceEvaluationFormEnum.Evaluation,
                                EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                                FormEdit = false,
                                LastConfirm = true
                            };
                        }
                    }
                    else
                    {
                        // A row whose employee Confirmation is not yet LastConfirmation in the
                        // last-confirm phase gets viewing only.
                        gridActions[PerformanceGridActionEnum.OpenForm] = new PerformanceGridActionParametersDTO()
                        {
                            Enabled = true,
                            InterimPeriodEmployeeId = performanceOperationsDto.PerfEmployee.InterimPeriodEmployeeId,
                            Mode = PerformanceEvaluationFormEnum.Evaluation,
                            EvaluatorGroupType = EvaluatorTypeEnum.Monitor,
                            FormEdit = false
                        };
                    }
                }
            }

            // The caller receives all six keys, each either still at its default or set by the
            // branch that ran, and the business object has already been disposed at this point.
            return gridActions;
        }

    }
}
