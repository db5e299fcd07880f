using System;
using System.Collections.Generic;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Performance;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Each method runs one filtered query and returns every matching row, unordered and unpaged.
    /// </summary>
    public class PerformanceRepository : IPerformanceRepository
    {
        #region Public Methods

        public System.Collections.Generic.IList<PerformanceEmployeeTargetScaleEntity> GetPerformanceEmployeeTargetScaleListByEmployeeTargetGroupDetId(int employeeTargetGroupDetId)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeTargetScaleEntity>(i => i.EmployeeTargetGroupDetId == employeeTargetGroupDetId);
        }

        public IList<PerformanceEmployeeTargetGroupEntity> GetPerformanceEmployeeTargetGroupListByTargetSetterEmployeeCode(int targetSetterEmployeeCode)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.TargetSetterEmployeeCode == targetSetterEmployeeCode);
        }

        /// <summary>
        /// The interim-period employee id is compared with InterimEmployeeCode.
        /// </summary>
        public IList<PerformanceEmployeeTargetGroupEntity> GetPerformanceEmployeeTargetGroupListByInterimPeriodEmployeeId(int interimPeriodEmployeeId)
        {
            return BaseDAO.GetByExpression<PerformanceEmployeeTargetGroupEntity>(i => i.InterimEmployeeCode == interimPeriodEmployeeId);
        }

        public IList<PerformanceProcessEntity> GetDefineTargetPerformanceProcessesInCurrentDateRangeByInterimPeriodId(int interimPeriodId)
        {
            // Both date bounds are inclusive and use local time, so a process whose EndDate equals
            // now still matches.
            return BaseDAO.GetByExpression<PerformanceProcessEntity>(i => i.InterimPeriodId == interimPeriodId && (int)i.ProcessId == 1 && i.BeginDate <= DateTime.Now && i.EndDate >= DateTime.Now);
        }

        #endregion
    }
}
