using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Performance;

namespace Dorlevel.HR.Business.Api.Performance
{
    /// <summary>
    /// Resolves a main period directly by id, or by walking up from a target group or an
    /// interim-period employee to the main period that owns it.
    /// </summary>
    public class PerformanceMainPeriodBusiness : IPerformanceMainPeriodBusiness
    {
        private readonly IPerformanceMainPeriodRepository _performanceMainPeriodRepository;

        /// <summary>
        /// These three are set through public setters, not the constructor, so they must be
        /// assigned before the walk-up lookups below run.
        /// </summary>
        public IPerformanceInterimPeriodBusiness _performanceInterimPeriodBusiness { get; set; }
        public IPerformanceEmployeeBusiness _performanceEmployeeBusiness { get; set; }
        public IPerformanceEmployeeTargetGroupBusiness _performanceEmployeeTargetGroupBusiness { get; set; }

        public PerformanceMainPeriodBusiness(IPerformanceMainPeriodRepository performanceMainPeriodRepository)
        {
            _performanceMainPeriodRepository = performanceMainPeriodRepository;
        }

        public PerformanceMainPeriodAllDTO GetPerformanceMainPeriodByMainPeriodId(int mainPeriodId)
        {
            return _performanceMainPeriodRepository.GetPerformanceMainPeriodByMainPeriodId(mainPeriodId).InjectFrom<PerformanceMainPeriodAllDTO>();
        }

        /// <summary>
        /// Walks target group, then interim employee, then interim period, then main period; each
        /// step reads an id from the previous result, which is never null-checked.
        /// </summary>
        public PerformanceMainPeriodAllDTO GetPerformanceMainPeriodByEmployeeTargetGroupId(int employeeTargetGroupId)
        {
            PerformanceEmployeeTargetGroupDTO performanceEmployeeTargetGroup = _performanceEmployeeTargetGroupBusiness.GetPerformanceEmployeeTargetGroupByEmployeeTargetGroupId(employeeTargetGroupId);
            // The group's InterimEmployeeCode is passed as the interim-period employee id.
            PerformanceEmployeeDTO performanceInterimEmployee = _performanceEmployeeBusiness.GetPerformanceEmployeeByInterimPeriodEmployeeId(performanceEmployeeTargetGroup.InterimEmployeeCode);
            PerformanceInterimPeriodDTO performanceInterimPeriod = _performanceInterimPeriodBusiness.GetPerformanceInterimPeriodByInterimPeriodId(performanceInterimEmployee.InterimPeriodId);
            return GetPerformanceMainPeriodByMainPeriodId(performanceInterimPeriod.MainPeriodId);
        }

        /// <summary>
        /// Same walk as the target-group lookup, starting one step lower at the interim employee.
        /// </summary>
        public PerformanceMainPeriodAllDTO GetPerformanceMainPeriodByInterimPeriodEmployeeId(int interimPeriodEmployeeId)
        {
            PerformanceEmployeeDTO performanceInterimEmployee = _performanceEmployeeBusiness.GetPerformanceEmployeeByInterimPeriodEmployeeId(interimPeriodEmployeeId);
            PerformanceInterimPeriodDTO performanceInterimPeriod = _performanceInterimPeriodBusiness.GetPerformanceInterimPeriodByInterimPeriodId(performanceInterimEmployee.InterimPeriodId);
            return GetPerformanceMainPeriodByMainPeriodId(performanceInterimPeriod.MainPeriodId);
        }
    }
}
