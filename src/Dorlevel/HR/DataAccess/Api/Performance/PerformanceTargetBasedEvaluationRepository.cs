/*
 * Looks up target-based performance evaluation records for one employee, interim period, target
 * group and sequence number, handing the query to BaseDAO.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Repository;
using System.Collections.Generic;
using System.Web.Mvc;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.Framework.Core;
using NHibernate.Criterion;
using NHibernate.DTO;
using Dorlevel.Framework.DTO.Common;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    public class PerformanceTargetBasedEvaluationRepository : IPerformanceTargetBasedEvaluationRepository
    {
        public IList<PerformanceTargetBasedEvaluationsEntity> GetPerformanceTargetBasedEvaluationList(int employeeId, int interimPeriodId, int targetGroupId, int sequenceNo)
        {
            // The same employeeId is matched against both EvaluatorEmployeeCode and
            // EvalEmployeeId, so only rows where that employee is both evaluator and evaluated are
            // returned, and all five conditions must hold.
            return BaseDAO.GetByExpression<PerformanceTargetBasedEvaluationsEntity>(i => i.InterimPeriodId == interimPeriodId && i.EvaluatorEmployeeCode == employeeId && i.EvalEmployeeId == employeeId && i.SequenceNo == sequenceNo && i.TargetGroupId == targetGroupId);
        }
    }
}
