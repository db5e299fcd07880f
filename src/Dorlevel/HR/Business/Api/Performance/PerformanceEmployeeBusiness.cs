/*
 * Serves an employee's performance-period record in two ways: it maps repository entities into
 * DTOs for single, list and paged queries, and it moves the record's confirmation fields through
 * the target-setting and evaluation steps. The query methods only copy paging metadata and map
 * items with one shared mapper. The state-changing methods load the record through the repository,
 * set a confirmation value, and save it. Two of them then build a templated mail from static
 * BaseDAO lookups and send it. In the mail step, CC/BCC, sending and logging each sit in their own
 * try block, so a failure there is logged or ignored and not rethrown to the caller.
 */
using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.Business.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Mail;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using System.Text.RegularExpressions;
using System;
using Dorlevel.HR.DataAccess.Mail;
using System.Linq.Expressions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Enums.Performance;

namespace Dorlevel.HR.Business.Api.Performance
{
    /// <summary>
    /// Mixes two injected repositories with static BaseDAO and SendEmailDAO calls, so some reads
    /// and writes go around the repositories.
    /// </summary>
    public class PerformanceEmployeeBusiness : IPerformanceEmployeeBusiness
    {
        private readonly IPerformanceEmployeeRepository _performanceEmployeeRepository;
        private readonly IPerformanceEmployeeEvaluatorRepository _performanceEmployeeEvaluatorRepository;
        /// <summary>
        /// Built in the constructor rather than injected; every mapping in this class goes through
        /// this one instance.
        /// </summary>
        private PerformanceMapper _performanceMapper;

        public PerformanceEmployeeBusiness(
            IPerformanceEmployeeRepository performanceEmployeeRepository,
            IPerformanceEmployeeEvaluatorRepository performanceEmployeeEvaluatorRepository
            )
        {
            _performanceEmployeeRepository = performanceEmployeeRepository;
            _performanceEmployeeEvaluatorRepository = performanceEmployeeEvaluatorRepository;
            _performanceMapper = new PerformanceMapper();
        }

        public PerformanceEmployeeDTO GetPerformanceEmployeeByInterimPeriodEmployeeId(int interimPeriodEmployeeId)
        {
            // Whatever the repository returns for this id is handed straight to the mapper, with
            // no check of its own.
            var performanceEmployee = _performanceEmployeeRepository.GetPerformanceEmployeeByInterimPeriodEmployeeId(interimPeriodEmployeeId);

            return _performanceMapper.PerformanceEmployeeEntityToDto(performanceEmployee);
        }
        /// <summary>
        /// Returns one page of records tied to this employee in the interim period; filtering and
        /// paging happen in the repository, and only the item mapping happens here.
        /// </summary>
        public IPagedResult<PerformanceEmployeeDTO> GetMyPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId, FilterDTO filter)
        {
            var destinationList = _performanceEmployeeRepository.GetMyPerformanceEmployeesByInterimPeriodId(employeeId, interimPeriodId, filter);

            // Paging metadata is copied as is, so TotalCount is the repository's full match count,
            // not the page size; for example, page 2 of size 10 out of 35 matches carries
            // TotalCount 35 and up to 10 items.
            var pagedResultDto = new PagedResultDto<PerformanceEmployeeDTO>() { PageNo = destinationList.PageNo, PageSize = destinationList.PageSize, TotalCount = destinationList.TotalCount };
            // ToList runs the mapping now, so the DTO does not hold a lazy query over the entity
            // list.
            pagedResultDto.Items = destinationList.Items.Select(i => _performanceMapper.PerformanceEmployeeEntityToDto(i)).ToList();

            return pagedResultDto;
        }


        /// <summary>
        /// Same shape as the method above; only the repository query that picks the team's records
        /// differs.
        /// </summary>
        public IPagedResult<PerformanceEmployeeDTO> GetMyTeamPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId, FilterDTO filter)
        {
            var destinationList = _performanceEmployeeRepository.GetMyTeamPerformanceEmployeesByInterimPeriodId(employeeId, interimPeriodId, filter);

            var pagedResultDto = new PagedResultDto<PerformanceEmployeeDTO>() { PageNo = destinationList.PageNo, PageSize = destinationList.PageSize, TotalCount = destinationList.TotalCount };
            pagedResultDto.Items = destinationList.Items.Select(i => _performanceMapper.PerformanceEmployeeEntityToDto(i)).ToList();

            return pagedResultDto;
        }

        /// <summary>
        /// Not tied to an interim period; the repository decides which results belong to the
        /// employee.
        /// </summary>
        public IPagedResult<PerformanceEvaluationResultDTO> GetMyPerformanceEvaluationResults(int employeeId, FilterDTO filter)
        {
            var destinationList = _performanceEmployeeRepository.GetMyPerformanceEvaluationResults(employeeId, filter);

            var pagedResultDto = new PagedResultDto<PerformanceEvaluationResultDTO>() { PageNo = destinationList.PageNo, PageSize = destinationList.PageSize, TotalCount = destinationList.TotalCount };
            // Uses the evaluation-result mapping rather than the plain employee DTO mapping.
            pagedResultDto.Items = destinationList.Items.Select(i => _performanceMapper.PerformanceEmployeeEntityToPerformanceEvaluationResultDto(i)).ToList();

            return pagedResultDto;
        }

        /// <summary>
        /// Same paging and mapping pattern, using the colleagues query of the repository.
        /// </summary>
        public IPagedResult<PerformanceEmployeeDTO> GetMyColleguesPerformanceEmployeesByInterimPeriodId(int employeeId, int interimPeriodId, FilterDTO filter)
        {
            var destinationList = _performanceEmployeeRepository.GetMyColleguesPerformanceEmployeesByInterimPeriodId(employeeId, interimPeriodId, filter);

            var pagedResultDto = new PagedResultDto<PerformanceEmployeeDTO>() { PageNo = destinationList.PageNo, PageSize = destinationList.PageSize, TotalCount = destinationList.TotalCount };
            pagedResultDto.Items = destinationList.Items.Select(i => _performanceMapper.PerformanceEmployeeEntityToDto(i)).ToList();

            return pagedResultDto;
        }

        /// <summary>
        /// Plain list with no paging, filtered by both the interim employee and the evaluator.
        /// </summary>
        public IList<PerformanceEmployeeEvaluatorDTO> GetPerformanceEmployeeEvaluatorList(int interimPeriodEmployeeId, int evaluatorEmployeeId)
        {
            var peList = _performanceEmployeeRepository.GetPerformanceEmployeeEvaluatorList(interimPeriodEmployeeId, evaluatorEmployeeId);
            return peList.Select(i => _performanceMapper.PerformanceEmployeeEvaluatorEntityToDto(i)).ToList();
        }

        /// <summary>
        /// Marks the caller's target groups as done, and only when no group of this interim
        /// employee is still pending does it set the starting confirmation step. For example, with
        /// three groups where A sets two and B sets one, A's call leaves one pending and changes
        /// nothing more; B's later call leaves zero and sets the confirmation.
        /// </summary>
        public void SaveAndCompleteTargetDefines(int employeeId, int interimPeriodEmployeeId)
        {
            var pe = _performanceEmployeeRepository.GetPerformanceEmployeeByInterimPeriodEmployeeId(interimPeriodEmployeeId);

            // Must run before the check below; otherwise the caller's own groups would still count
            // as pending and the last setter could never complete the step.
            DefineTargetGroupsByTargetSetterEmployee(interimPeriodEmployeeId, employeeId);

            if (IsAllTargetGroupsDefined(interimPeriodEmployeeId))
            {
                // The record loaded at the top is saved only in this branch, so when groups are
                // still pending the record itself is not written.
                pe.TargetInputConfirmation = DeterminePerformanceEmployeeTargetInputConfirmationForTargetDefines();

                _performanceEmployeeRepository.UpdatePerformanceEmployee(pe);
            }
        }
        private void DefineTargetGroupsByTargetSetterEmployee(int interimPeriodEmployeeId, int employeeId)
        {
            // Only groups whose target setter is this employee are touched; groups set by others
            // keep their state.
            var tglist = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId && i.TargetSetterEmployeeCode == employeeId, 0);
            foreach (var item in tglist)
            {
                item.IsTargetSetCompleted = Framework.Entity.Common.YesNoEnum.Yes;
                // Each group is written separately, one update per row.
                BaseDAO.Update(item);
            }                
        }
        private bool IsAllTargetGroupsDefined(int interimPeriodEmployeeId)
        {
            // True when the pending count is zero, which also holds when the interim employee has
            // no target groups at all.
            return BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId && i.IsTargetSetCompleted == Framework.Entity.Common.YesNoEnum.No, 0).Count == 0;
        }

        private PerfConfirmationEnum? DeterminePerformanceEmployeeTargetInputConfirmationForTargetDefines()
        {
            // The configured approval start point picks the first confirmation step; any value
            // other than the two checked here falls through to EmployeeSupervisor.
            if (SettingsHelper.Instance.TargetApprovalStartPoint == TargetApprovalEnum.SecondSupervisorSide)
                return PerfConfirmationEnum.SecondSupervisor;
            else if (SettingsHelper.Instance.TargetApprovalStartPoint == TargetApprovalEnum.ApprovalStartFormSupervisor)
                return PerfConfirmationEnum.Supervisor;
            
            return PerfConfirmationEnum.EmployeeSupervisor;
        }

        /// <summary>
        /// Moves targets to the Supervisor step after the employee confirms them, then tries to
        /// notify the supervisor.
        /// </summary>
        public void ConfirmTargetsAsEmployee(int interimPeriodEmployeeId)
        {
            var pe = _performanceEmployeeRepository.GetPerformanceEmployeeByInterimPeriodEmployeeId(interimPeriodEmployeeId);

            pe.TargetInputConfirmation = PerfConfirmationEnum.Supervisor;
            _performanceEmployeeRepository.UpdatePerformanceEmployee(pe);

            // Runs after the status update has been saved.
            SendTargetConfirmationMail(interimPeriodEmployeeId);
        }

        /// <summary>
        /// Sends only when every guard passes: a TargetConfirmByHimself template exists, the
        /// employee has a Supervisor-type evaluator, the interim period has a DefineTarget process,
        /// and the recipient's work email is non-empty and matches the pattern. If any guard fails,
        /// the method returns with no mail and no log entry.
        /// </summary>
        private void SendTargetConfirmationMail(int interimPeriodEmployeeId)
        {
            // Looks up templates by module and template type; when several match, only the first
            // is used for subject, body and CC/BCC.
            var templateSendTargetsToSupervisorList = BaseDAO.GetByExpression<MailTemplateEntity>(
                i =>
                    i.InternalModuleTypeId == ((int)ModuleTypeEnum.Performance).ToInt() &&
                    i.GeneralMailTemplateTypeId == ((byte)PerformanceMailTemplateTypeEnum.TargetConfirmByHimself).ToByte()
                , 0);

            if (templateSendTargetsToSupervisorList.Count > 0)
            {
                var performanceEmployee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);

                // Fills in the employee when the loaded record does not carry it, because its name
                // goes into the body.
                if (performanceEmployee.Employee == null)
                {
                    performanceEmployee.Employee = BaseDAO.Get<EmployeeEntity>(performanceEmployee.EmployeeCode);
                }

                // Only the first Supervisor-type evaluator is used, both for the recipient and for
                // the supervisor-name placeholder.
                var peeList = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.EvaluatorGroupType == EvaluatorTypeEnum.Supervisor && i.InterimEmployeeCode == interimPeriodEmployeeId, 0);
                if (peeList.Count > 0)
                {
                    // The recipient's communication record is read by the supervisor's employee
                    // code, so the mail goes to the supervisor.
                    var toEmployeeCommunication = BaseDAO.Get<EmployeeCommunicationEntity>(peeList[0].EvaluatorEmployeeCode);

                    if (peeList[0].EvaluatorEmployee == null)
                        peeList[0].EvaluatorEmployee = BaseDAO.Get<EmployeeEntity>(peeList[0].EvaluatorEmployeeCode);

                    var interim = BaseDAO.Get<PerformanceInterimPeriodEntity>(performanceEmployee.InterimPeriodId);
                    // The DefineTarget process of this interim period supplies the end date placed
                    // into the body.
                    var processList = BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.InterimPeriodId == interim.InterimPeriodId && i.ProcessId == ProcessEnum.DefineTarget, 0);

                    if (processList.Count > 0)
                    {
                        // string.Replace swaps every occurrence of each placeholder; a placeholder
                        // the template does not contain is left out without error.
                        string stemplate = templateSendTargetsToSupervisorList[0].MailTemplateContent;
                        stemplate = stemplate.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                        stemplate = stemplate.Replace("##CalisanAdi##", performanceEmployee.Employee.NameSurname);
                        stemplate = stemplate.Replace("##AmirAdi##", peeList[0].EvaluatorEmployee.NameSurname);
                        stemplate = stemplate.Replace("##PerformansDonemi##", interim.InterimPeriodName);
                        // Reads EndDate through Value, so the process must have an end date;
                        // Nullable.Value throws when it is empty.
                        stemplate = stemplate.Replace("##HedeflerinDegBitisTarihi##", processList[0].EndDate.Value.ToShortDateString());

                        if (!string.IsNullOrEmpty(toEmployeeCommunication.WorkEmail))
                        {
                            // The pattern is not anchored and ignores case, so it succeeds when
                            // any part of the address text looks like an email address, not only
                            // when the whole value does.
                            if (Regex.Match(toEmployeeCommunication.WorkEmail, @"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", RegexOptions.IgnoreCase).Success)
                            {
                                var mail = new System.Net.Mail.MailMessage();
                                // The sender address comes from settings; MailAddress throws if
                                // that value cannot be parsed.
                                mail.From = new System.Net.Mail.MailAddress(SettingsHelper.Instance.GeneralInfoSenderEmail);
                                mail.To.Add(new System.Net.Mail.MailAddress(toEmployeeCommunication.WorkEmail));
                                mail.Subject = templateSendTargetsToSupervisorList[0].MailTemplateSubject;
                                mail.Body = stemplate;

                                try
                                {
                                    // CC/BCC recipients are added from the template's
                                    // configuration for this recipient; any exception here is
                                    // swallowed, so the mail still goes out without them.
                                    using (var business = new CcBccBusiness())
                                    {
                                        business.AddCcBcc(mail, templateSendTargetsToSupervisorList[0].MailTemplateId, CcBccTypeEnum.MailTemplate, toEmployeeCommunication.EmployeeId);
                                    }
                                }
                                catch (Exception) { }

                                try
                                {
                                    // A successful send is logged with an empty error text and a
                                    // true flag; a failure writing that log is ignored.
                                    SendEmailDAO.SendEMail(mail);

                                    try
                                    {
                                        SendEmailDAO.AddMailLogToMsg(mail, "", interimPeriodEmployeeId.ToString(), ((int)ModuleTypeEnum.Performance).ToInt(), ((int)PerformanceMailTemplateTypeEnum.TargetConfirmByHimself).ToInt(), true);
                                    }
                                    catch (Exception ex3) { }
                                }
                                catch (Exception ex)
                                {
                                    try
                                    {
                                        // On a send failure, the log gets the inner exception's
                                        // text when present, else the exception's own text, with a
                                        // false flag; a failing log write is again ignored.
                                        SendEmailDAO.AddMailLogToMsg(mail, (ex.InnerException ?? ex).ToString(), interimPeriodEmployeeId.ToString(), ((int)ModuleTypeEnum.Performance).ToInt(), ((int)PerformanceMailTemplateTypeEnum.TargetConfirmByHimself).ToInt(), false);
                                    }
                                    catch (Exception ex3) { }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves targets to the SecondSupervisor step after the supervisor confirms them, then
        /// tries to notify the employee.
        /// </summary>
        public void ConfirmTargetsAsSupervisor(int interimPeriodEmployeeId)
        {
            var pe = _performanceEmployeeRepository.GetPerformanceEmployeeByInterimPeriodEmployeeId(interimPeriodEmployeeId);

            pe.TargetInputConfirmation = PerfConfirmationEnum.SecondSupervisor;
            _performanceEmployeeRepository.UpdatePerformanceEmployee(pe);

            SendTargetConfirmationEmailAsSupervisor(interimPeriodEmployeeId);
        }

        /// <summary>
        /// Follows the same guard chain as the supervisor mail, with the TargetConfirmByEvaluator
        /// template. Here the recipient is the evaluated employee, and the body has no end-date
        /// placeholder, but the Supervisor-type evaluator and the DefineTarget process must still
        /// exist for a mail to go out.
        /// </summary>
        private void SendTargetConfirmationEmailAsSupervisor(int interimPeriodEmployeeId)
        {
            var templateSendTargetsToEmployeeList = BaseDAO.GetByExpression<MailTemplateEntity>(
                i =>
                    i.InternalModuleTypeId == ((int)ModuleTypeEnum.Performance).ToInt() &&
                    i.GeneralMailTemplateTypeId == ((byte)PerformanceMailTemplateTypeEnum.TargetConfirmByEvaluator).ToByte()
                , 0);

            if (templateSendTargetsToEmployeeList.Count > 0)
            {
                var performanceEmployee = BaseDAO.Get<PerformanceEmployeeEntity>(interimPeriodEmployeeId);

                if (performanceEmployee.Employee == null)
                {
                    performanceEmployee.Employee = BaseDAO.Get<EmployeeEntity>(performanceEmployee.EmployeeCode);
                }

                var peeList = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.EvaluatorGroupType == EvaluatorTypeEnum.Supervisor && i.InterimEmployeeCode == interimPeriodEmployeeId, 0);
                if (peeList.Count > 0)
                {
                    // Reads the communication record by the evaluated employee's own code, unlike
                    // the supervisor mail, which reads it by the evaluator's code.
                    var toEmployeeCommunication = BaseDAO.Get<EmployeeCommunicationEntity>(performanceEmployee.EmployeeCode);

                    if (peeList[0].EvaluatorEmployee == null)
                        peeList[0].EvaluatorEmployee = BaseDAO.Get<EmployeeEntity>(peeList[0].EvaluatorEmployeeCode);

                    var interim = BaseDAO.Get<PerformanceInterimPeriodEntity>(performanceEmployee.InterimPeriodId);
                    var processList = BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.InterimPeriodId == interim.InterimPeriodId && i.ProcessId == ProcessEnum.DefineTarget, 0);

                    if (processList.Count > 0)
                    {
                        string stemplate = templateSendTargetsToEmployeeList[0].MailTemplateContent;
                        stemplate = stemplate.Replace("##B2ELink##", SettingsHelper.Instance.B2EUrl);
                        stemplate = stemplate.Replace("##CalisanAdi##", performanceEmployee.Employee.NameSurname);
                        // The supervisor name still comes from the first Supervisor-type
                        // evaluator, even though the mail goes to the employee.
                        stemplate = stemplate.Replace("##AmirAdi##", peeList[0].EvaluatorEmployee.NameSurname);
                        stemplate = stemplate.Replace("##PerformansDonemi##", interim.InterimPeriodName);

                        if (!string.IsNullOrEmpty(toEmployeeCommunication.WorkEmail))
                        {
                            if (Regex.Match(toEmployeeCommunication.WorkEmail, @"[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?", RegexOptions.IgnoreCase).Success)
                            {
                                var mail = new System.Net.Mail.MailMessage();
                                mail.From = new System.Net.Mail.MailAddress(SettingsHelper.Instance.GeneralInfoSenderEmail);
                                mail.To.Add(new System.Net.Mail.MailAddress(toEmployeeCommunication.WorkEmail));
                                mail.Subject = templateSendTargetsToEmployeeList[0].MailTemplateSubject;
                                mail.Body = stemplate;

                                try
                                {
                                    using (var business = new CcBccBusiness())
                                    {
                                        business.AddCcBcc(mail, templateSendTargetsToEmployeeList[0].MailTemplateId, CcBccTypeEnum.MailTemplate, toEmployeeCommunication.EmployeeId);
                                    }
                                }
                                catch (Exception) { }

                                try
                                {
                                    SendEmailDAO.SendEMail(mail);

                                    try
                                    {
                                        SendEmailDAO.AddMailLogToMsg(mail, "", interimPeriodEmployeeId.ToString(), ((int)ModuleTypeEnum.Performance).ToInt(), ((int)PerformanceMailTemplateTypeEnum.TargetConfirmByEvaluator).ToInt(), true);
                                    }
                                    catch (Exception ex3) { }
                                }
                                catch (Exception ex)
                                {
                                    try
                                    {
                                        SendEmailDAO.AddMailLogToMsg(mail, (ex.InnerException ?? ex).ToString(), interimPeriodEmployeeId.ToString(), ((int)ModuleTypeEnum.Performance).ToInt(), ((int)PerformanceMailTemplateTypeEnum.TargetConfirmByEvaluator).ToInt(), false);
                                    }
                                    catch (Exception ex3) { }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any supervisor rejects to send employee
        /// </summary>
        /// <param name="interimPeriodEmployeeId"></param>
        public void RejectTargets(int interimPeriodEmployeeId)
        {
            // Returns the whole target flow to its start: confirmation becomes None and every
            // target group of this interim employee is marked not completed, whoever set it. Each
            // setter must therefore complete again before the check in
            // SaveAndCompleteTargetDefines passes.
            var performanceEmployee = _performanceEmployeeRepository.GetPerformanceEmployeeByInterimPeriodEmployeeId(interimPeriodEmployeeId);

            performanceEmployee.TargetInputConfirmation = PerfConfirmationEnum.None;
            _performanceEmployeeRepository.UpdatePerformanceEmployee(performanceEmployee);

            // Unlike the completion step, no filter on target setter is applied here.
            var pegList = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId, 0);
            foreach (var item in pegList)
            {
                item.IsTargetSetCompleted = Framework.Entity.Common.YesNoEnum.No;
                BaseDAO.Update(item);
            }
        }

        public void CalculatePerformanceScoreAndConfirmEvaluation(int mainPeriodId, int evaluatorId, int interimPeriodEmployeeId)
        {
            // PerformanceBusiness is disposed when the block ends, after both saves.
            using (var performanceBusiness = new PerformanceBusiness())
            {
                var pe = _performanceEmployeeRepository.GetPerformanceEmployeeByInterimPeriodEmployeeId(interimPeriodEmployeeId);
                // The evaluator record is looked up by evaluatorId alone, not together with the
                // interim employee id.
                var pee = _performanceEmployeeEvaluatorRepository.GetPerformanceEmployeeEvaluatorByEvaluatorId(evaluatorId);

                // The score calculation returns a record, and that returned record is what gets
                // saved first.
                var performanceEmployee = performanceBusiness.CalculatePerformanceScore(mainPeriodId, pee, pe);

                _performanceEmployeeRepository.UpdatePerformanceEmployee(performanceEmployee);

                // The Confirmation change is made on the record loaded above and saved in a second
                // update, after the score save.
                pe.Confirmation = PerfConfirmationEnum.ConfirmedbySupervisor;
                _performanceEmployeeRepository.UpdatePerformanceEmployee(pe);
            }
        }

        /// <summary>
        /// Sets the final confirmation state directly; no earlier state is checked here and no mail
        /// is sent.
        /// </summary>
        public void LastConfirmEvaluations(int interimPeriodEmployeeId)
        {
            var pe = _performanceEmployeeRepository.GetPerformanceEmployeeByInterimPeriodEmployeeId(interimPeriodEmployeeId);

            pe.Confirmation = PerfConfirmationEnum.LastConfirmation;
            _performanceEmployeeRepository.UpdatePerformanceEmployee(pe);
        }
    }
}
