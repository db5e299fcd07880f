using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Lib;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.HR.Business.Api.Performance
{
    /// <summary>
    /// Thin layer over the interim period repository. Entities are mapped to
    /// PerformanceInterimPeriodDTO, while ids and select lists are passed through unchanged.
    /// </summary>
    public class PerformanceInterimPeriodBusiness : IPerformanceInterimPeriodBusiness
    {
        private readonly IPerformanceInterimPeriodRepository _performanceInterimPeriodRepository;

        public PerformanceInterimPeriodBusiness(IPerformanceInterimPeriodRepository performanceInterimPeriodRepository)
        {
            _performanceInterimPeriodRepository = performanceInterimPeriodRepository;
        }
        
        public PerformanceInterimPeriodDTO GetPerformanceInterimPeriodByInterimPeriodId(int interimPeriodId)
        {
            return _performanceInterimPeriodRepository.GetPerformanceInterimPeriodByInterimPeriodId(interimPeriodId).InjectFrom<PerformanceInterimPeriodDTO>();
        }

        /// <summary>
        /// Returns the repository's id directly with no mapping, so the case of no active period is
        /// whatever the repository returns.
        /// </summary>
        public int GetFirstActivePerformanceInterimPeriodId()
        {
            return _performanceInterimPeriodRepository.GetFirstActivePerformanceInterimPeriodId();
        }

        public PerformanceInterimPeriodDTO GetFirstActivePerformanceInterimPeriod()
        {
            return _performanceInterimPeriodRepository.GetFirstActivePerformanceInterimPeriod().InjectFrom<PerformanceInterimPeriodDTO>();
        }


        #region RemoteService
        /// <summary>
        /// Same first-active lookup as GetFirstActivePerformanceInterimPeriod, narrowed to periods
        /// for the given evaluator.
        /// </summary>
        public PerformanceInterimPeriodDTO GetFirstActivePerformanceInterimPeriodByEvaluatorEmployeeId(int evaluatorEmployeeId)
        {
            return _performanceInterimPeriodRepository.GetFirstActivePerformanceInterimPeriodByEvaluatorEmployeeId(
                evaluatorEmployeeId).InjectFrom<PerformanceInterimPeriodDTO>();
        }

        /// <summary>
        /// Same as the evaluator variant but narrowed by target setter, for the screens where
        /// targets are set rather than evaluated.
        /// </summary>
        public PerformanceInterimPeriodDTO GetFirstActivePerformanceInterimPeriodByTargetSetterEmployeeId(int targetSetterEmployeeId)
        {
            return _performanceInterimPeriodRepository.GetFirstActivePerformanceInterimPeriodByTargetSetterEmployeeId(
                targetSetterEmployeeId).InjectFrom<PerformanceInterimPeriodDTO>();
        }

        /// <summary>
        /// The select list comes back from the repository as is, with no DTO mapping in this layer.
        /// </summary>
        public IList<SelectListItemDto> GetActivePerformanceInterimPeriodSelectListByEvaluatorEmployeeId(int evaluatorEmployeeId)
        {
            return _performanceInterimPeriodRepository.GetActivePerformanceInterimPeriodsSelectListByEvaluatorEmployeeId(evaluatorEmployeeId);
        }

        public IList<SelectListItemDto> GetActivePerformanceInterimPeriodSelectListByTargetSetterEmployeeId(
            int targetSetterEmployeeId)
        {
            return _performanceInterimPeriodRepository.GetActivePerformanceInterimPeriodsSelectListByTargetSetterEmployeeId(targetSetterEmployeeId);
        }

        /// <summary>
        /// Takes a single interim period id yet returns a list. Each element is mapped to a DTO
        /// separately, and an empty result gives an empty list.
        /// </summary>
        public IList<PerformanceInterimPeriodDTO> GetActivePerformanceInterimPeriodListByInterimPeriodId(
            int interimPeriodId)
        {
            return _performanceInterimPeriodRepository.GetActivePerformanceInterimPeriodListByInterimPeriodId(interimPeriodId).
                Select(i=>i.InjectFrom<PerformanceInterimPeriodDTO>()).ToList();
        }
        #endregion

    }
}
