/*
 * Serves the performance-review screens and jobs. It lists, as paged DTOs, the performance
 * employees the logged-in user evaluates, and tests whether today falls inside a process window of
 * an interim period. It answers whether target groups may be edited, and rebuilds each target
 * group's evaluator rows from the employee's evaluators in one transaction. It also queues B2E
 * notifications for processes that begin in a date range. Data is read through BaseDAO, and
 * notifications go through the one B2ENotificationBusiness built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.Business.B2E;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DTO.B2E.Notification;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Enums.B2E.Notification;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;


namespace Dorlevel.HR.Business.Performance
{
    public class PerformanceOperationsBusiness : HrBaseBusiness
    {
        private readonly B2ENotificationBusiness _b2ENotificationBusiness;

        public PerformanceOperationsBusiness()
        {
            _b2ENotificationBusiness = new B2ENotificationBusiness();
        }

        /// <summary>
        /// Fetches one page of PerformanceEmployeeEntity rows with the given criteria and ordering,
        /// then filters and maps them against the current user's evaluator and target-setter rows.
        /// </summary>
        public PageOf<PerformanceOperationsDTO> GetPerformanceEmploye(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list, bool comeFromDefineTarget = false)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<PerformanceEmployeeEntity>(nCriteria, page, pageSize, list);

            return setPageOfEntity(pageOf, page, pageSize, comeFromDefineTarget);
        }

        /// <summary>
        /// The Total is worked out from the unfiltered entity count, not from the filtered DTO
        /// list. A short page means this is the last one: page 3 of size 10 with 4 rows gives 20 +
        /// 4 = 24. A full page reports one more than page * pageSize, so page 2 of size 10 gives
        /// 21, which tells the pager another page may exist.
        /// </summary>
        private PageOf<PerformanceOperationsDTO> setPageOfEntity(List<PerformanceEmployeeEntity> pageOf, int page, int pageSize, bool comeFromDefineTarget = false)
        {
            List<PerformanceOperationsDTO> list = new List<PerformanceOperationsDTO>();
            foreach (PerformanceEmployeeEntity entity in pageOf)
            {
                // Runs two queries per entity, both matched on the logged-in user's employee id.
                var evaluator = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == entity.InterimPeriodEmployeeId && i.EvaluatorEmployeeCode == GetCurrentUsersEmployeeId(), 0);
                var targetSetter = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == entity.InterimPeriodEmployeeId && i.TargetSetterEmployeeCode == GetCurrentUsersEmployeeId(), 0);
                
                // From the define-target screen a row is kept only when the user is both an
                // evaluator and a target setter for it. Otherwise, being an evaluator is enough.
                // In both cases the first evaluator row is passed to the mapper.
                if (comeFromDefineTarget)
                {
                    if (evaluator.Count > 0 && targetSetter.Count > 0)
                    {
                        PerformanceOperationsDTO ops = new PerformanceMapper().GetPerformansOperationsDto(entity, evaluator.ElementAt(0));
                        list.Add(ops);
                    }
                }
                else
                {
                    if (evaluator.Count > 0)
                    {
                        PerformanceOperationsDTO ops = new PerformanceMapper().GetPerformansOperationsDto(entity, evaluator.ElementAt(0));
                        list.Add(ops);
                    }
                }
            }
            var pageOfDTO = new PageOf<PerformanceOperationsDTO>
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = list,
                PageSize = pageSize
            };
            return pageOfDTO;
        }

        /// <summary>
        /// Throws InvalidCastException if the session's UserInfo is not an HRUserPEntity.
        /// </summary>
        private int? GetCurrentUsersEmployeeId()
        {
            HRUserGroupBase user = (HRUserPEntity)LogonDetail.Current.UserInfo;
            return user.EmployeeId;
        }

        /// <summary>
        /// This method and the three after it differ only in the ProcessEnum value. Each returns
        /// true when a process row for the period has BeginDate &lt;= today &lt;= EndDate, with
        /// both ends inclusive.
        /// </summary>
        public bool IsInEvaluationProcess(int interimPeriodId)
        {
            return BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.BeginDate <= DateTime.Today && i.EndDate >= DateTime.Today && (int)i.ProcessId == (int)ProcessEnum.Evaluation && i.InterimPeriodId == interimPeriodId, 0).Count > 0;
        }

        public bool IsInDefineTargetProcess(int interimPeriodId)
        {
            return BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.BeginDate <= DateTime.Today && i.EndDate >= DateTime.Today && (int)i.ProcessId == (int)ProcessEnum.DefineTarget && i.InterimPeriodId == interimPeriodId, 0).Count > 0;
        }

        public bool IsInSpecifyEvaluativePeopleProcess(int interimPeriodId)
        {
            return BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.BeginDate <= DateTime.Today && i.EndDate >= DateTime.Today && (int)i.ProcessId == (int)ProcessEnum.SpecifyEvaluativePeople && i.InterimPeriodId == interimPeriodId, 0).Count > 0;
        }

        public bool IsInLastConfirmProcess(int interimPeriodId)
        {
            return BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.BeginDate <= DateTime.Today && i.EndDate >= DateTime.Today && (int)i.ProcessId == (int)ProcessEnum.Approval && i.InterimPeriodId == interimPeriodId, 0).Count > 0;
        }

        /// <summary>
        /// Returns -1 when no evaluator row has Confirmation equal to 1. Otherwise it returns the
        /// smallest Order, so Orders 2 and 5 give 2.
        /// </summary>
        public int FindEvaluatorWithMinOrderNo(int InterimPeriodEmployeeId)
        {
            int result = -1;
            var evaluatorList = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == InterimPeriodEmployeeId && (int)i.Confirmation == 1, 0);
            if (evaluatorList.Count > 0)
            {
                result = evaluatorList.Min(i => i.Order);
            }
            return result;
        }

        /// <summary>
        /// Returns false when the target group does not exist.
        /// </summary>
        public bool IsTargetGroupEditable(int targetGroupCode)
        {
            var targetGroupList = BaseDAO.Get<PerformanceTargetGroupEntity>(targetGroupCode);
            return targetGroupList != null && !targetGroupList.UnchangeableByEvaluatedPerson;
        }

        /// <summary>
        /// Returns true at the first target group where this employee is the setter, setting is not
        /// completed, and the group definition is not flagged unchangeable. The group definition is
        /// loaded only after the first two checks pass.
        /// </summary>
        public bool IsPerformanceEmployeeTargetsEditableByEmployee(int interimPeriodEmployeeId, int employeeId)
        {
            var targetGroupList = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId, 0);
            foreach (var entity in targetGroupList)
            {
                if (entity.TargetSetterEmployeeCode == employeeId && entity.IsTargetSetCompleted == Framework.Entity.Common.YesNoEnum.No && !BaseDAO.Get<PerformanceTargetGroupEntity>(entity.TargetGroupCode).UnchangeableByEvaluatedPerson)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Replaces the evaluator set of every target group of the employee with a copy of the
        /// employee-level evaluators. Each copy has Confirmation reset to Stay. The persister is
        /// committed before the transaction. An exception before those commits leaves both
        /// uncommitted when the using blocks dispose them.
        /// </summary>
        public void CopyEvaluatorsToTargetGroupEvaluators(int interimEmployeeCode)
        {
            using(var tran = NTransaction.BeginTransaction())
            {
                using(var pers = new NPersister())
                {
                    var targetGroups = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == interimEmployeeCode, 0);
                    foreach (var targetGroup in targetGroups)
                    {

                        var targetGroupEvaluators = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEvaluatorEntity>(i => i.EmployeeTargetGroupId == targetGroup.EmployeeTargetGroupId, 0);
                        // Existing rows are deleted first, so rerunning the method does not stack
                        // duplicate evaluators on a group.
                        foreach (var entity in targetGroupEvaluators) pers.Delete(entity);

                        var evaluators = BaseDAO.GetByExpression<PerformanceEmployeeEvaluatorEntity>(i => i.InterimEmployeeCode == interimEmployeeCode, 0);
                        foreach (var evaluator in evaluators)
                        {
                            var newEvaluator = new PerformanceEmployeeTargetGroupEvaluatorEntity();
                            newEvaluator.InterimEmployeeCode = evaluator.InterimEmployeeCode;
                            newEvaluator.EmployeeTargetGroupId = targetGroup.EmployeeTargetGroupId;
                            newEvaluator.Weight = evaluator.Weight;
                            newEvaluator.Confirmation = EvaluationConfirmationEnum.Stay;
                            newEvaluator.EvaluatorEmployeeCode = evaluator.EvaluatorEmployeeCode;
                            newEvaluator.EvaluatorGroupType = evaluator.EvaluatorGroupType;
                            newEvaluator.EvaluatorId = evaluator.EvaluatorId;
                            pers.Save(newEvaluator);
                        }
                    }
                    pers.Commit();
                    tran.Commit();
                }
            }
        }

        /// <summary>
        /// Compares the evaluator id with the evaluated person's EmployeeCode.
        /// </summary>
        public bool EvaluatorIsEvaluatedEmployee(int InterimPeriodEmployeeId, int evaluatorEmployeeId)
        {
            return BaseDAO.Get<PerformanceEmployeeEntity>(InterimPeriodEmployeeId).EmployeeCode == evaluatorEmployeeId;
        }

        /// <summary>
        /// Returns the distinct target-setter ids for the employee. A setter code of 0 is skipped.
        /// </summary>
        private IList<int> GetTargetSetterEmployeeIdList(int interimPeriodEmployeeId)
        {
            var set = new HashSet<int>();
            var list = BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId, 0);
            foreach (var entity in list)
            {
                if (entity.TargetSetterEmployeeCode != 0)
                {
                    set.Add(entity.TargetSetterEmployeeCode);
                }
            }
            return set.ToList();
        }

        /// <summary>
        /// For each interim period whose Evaluation process begins in the range, it looks at
        /// employees with TargetInputConfirmation equal to 3. Each of their lowest-order waiting
        /// evaluators is notified. The Exists check stops a second notification when the job reruns
        /// or a period id appears more than once.
        /// </summary>
        public void AddB2eNotificationForFirstEvaluatorsInRange(DateTime startDate, DateTime endDate)
        {
            int? ikwebActorId = _b2ENotificationBusiness.GetIkwebActorId();
            foreach (var interimPeriodId in GetInterimPeriodIdListByProcessInRange(ProcessEnum.Evaluation, startDate, endDate))
            {
                foreach (var performanceEmployeeEntity in BaseDAO.GetByExpression<PerformanceEmployeeEntity>(i => i.InterimPeriodId == interimPeriodId && (int)i.TargetInputConfirmation == 3, 0))
                {
                    foreach (var evaluatorId in GetWaitingEvaluatorEmployeeIdListWithMinOrder(performanceEmployeeEntity.InterimPeriodEmployeeId))
                    {

                        if (!_b2ENotificationBusiness.Exists(evaluatorId, performanceEmployeeEntity.InterimPeriodEmployeeId, NotificationTypeEnum.PerformanceEvaluationAssign))
                        {
                            AddB2eNotification(ikwebActorId, evaluatorId, performanceEmployeeEntity.InterimPeriodEmployeeId,
                                NotificationTypeEnum.PerformanceEvaluationAssign);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Notifies the evaluated employee, not an evaluator, for each employee with Confirmation
        /// equal to 3 in periods whose Approval process begins in the range. Existing notifications
        /// are skipped in the same way.
        /// </summary>
        public void AddB2eNotificationForLastApprovalInRange(DateTime startDate, DateTime endDate)
        {
            int? ikwebActorId = _b2ENotificationBusiness.GetIkwebActorId();
            foreach (var interimPeriodId in GetInterimPeriodIdListByProcessInRange(ProcessEnum.Approval, startDate, endDate))
            {
                foreach (var entity in BaseDAO.GetByExpression<PerformanceEmployeeEntity>(i => i.InterimPeriodId == interimPeriodId && (int)i.Confirmation == 3, 0))
                {
                    if (!_b2ENotificationBusiness.Exists(entity.EmployeeCode, entity.InterimPeriodEmployeeId, NotificationTypeEnum.PerformanceLastApproval))
                    {
                        AddB2eNotification(ikwebActorId, entity.EmployeeCode,
                            entity.InterimPeriodEmployeeId, NotificationTypeEnum.PerformanceLastApproval);
                    }
                }
            }
        }

        /// <summary>
        /// Only BeginDate is tested, against an inclusive range, and EndDate is ignored. Ids are
        /// not de-duplicated, so two matching process rows for one period return that period twice.
        /// </summary>
        private IList<int> GetInterimPeriodIdListByProcessInRange(ProcessEnum process, DateTime startDate, DateTime endDate)
        {
            var interimPeriodIdList = new List<int>();
            foreach (var entity in BaseDAO.GetByExpression<PerformanceProcessEntity>(i =>
                    i.BeginDate >= startDate && i.BeginDate <= endDate &&
                    (int)i.ProcessId == (int)process,
                0))
            {
                interimPeriodIdList.Add(entity.InterimPeriodId);
            }

            return interimPeriodIdList;
        }


        /// <summary>
        /// Returns every waiting evaluator who shares the lowest Order, so two evaluators with
        /// Order 1 are both returned. The -1 value from FindEvaluatorWithMinOrderNo is used as-is
        /// in the Order filter.
        /// </summary>
        public IList<int> GetWaitingEvaluatorEmployeeIdListWithMinOrder(int interimPeriodEmployeeId)
        {
            var minOrder = FindEvaluatorWithMinOrderNo(interimPeriodEmployeeId);
            return BaseDAO
                .GetByExpression<PerformanceEmployeeEvaluatorEntity>(
                    i => i.InterimEmployeeCode == interimPeriodEmployeeId && (int)i.Confirmation == 1 && i.Order == minOrder, 0)
                .Select(i => i.EvaluatorEmployeeCode).ToList();
        }

        /// <summary>
        /// Builds the notification with fixed SourceTypeId and ModuleId values. A null actorId is
        /// passed through unchanged.
        /// </summary>
        private void AddB2eNotification(int? actorId, int notifierEmployeeId, int processObjectId, NotificationTypeEnum notificationType)
        {
            var b2eNotificationDTO = new B2ENotificationDTO
            {
                ActorId = actorId,
                NotifierEmployeeId = notifierEmployeeId,
                ProcessObjectId = processObjectId,
                SourceTypeId = 1,
                ModuleId = 3,
                NotificationTypeId = (int)notificationType
            };
            _b2ENotificationBusiness.Save(b2eNotificationDTO);
        }

        /// <summary>
        /// Checks the three target-group detail tables in turn and stops at the first one that
        /// references the integration code.
        /// </summary>
        public bool HasAssociatedTargets(string integrationCode)
        {
            if (BaseDAO.Count<PerformanceTargetGroupDetailEntity>(i => i.IntegrationSettingsCode == integrationCode) > 0) return true;
            if (BaseDAO.Count<PerformanceTemplateTargetGroupDetailEntity>(i => i.IntegrationSettingsCode == integrationCode) > 0) return true;
            if (BaseDAO.Count<PerformanceEmployeeTargetGroupDetailEntity>(i => i.IntegrationSettingsCode == integrationCode) > 0) return true;
            return false;
        }

        /// <summary>
        /// Replaces every occurrence of the ##OzlukId## token with the literal 1, so the statement
        /// can be checked without a real value. It then hands the statement to PerformanceDAO. The
        /// Replace call throws if sql is null.
        /// </summary>
        public void ValidateSql(string sql, string connectionString)
        {
            sql = sql.Replace("##OzlukId##", "1");
            PerformanceDAO.ValidateSql(sql, connectionString);
        }
    }
}
