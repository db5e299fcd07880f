using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.Performance
{
    public class PerformanceTargetBasedEvaluationBusiness : IPerformanceTargetBasedEvaluationBusiness
    {
        private readonly IPerformanceTargetBasedEvaluationRepository _performanceTargetBasedEvaluationRepository;

        public PerformanceTargetBasedEvaluationBusiness(IPerformanceTargetBasedEvaluationRepository performanceTargetBasedEvaluationRepository)
        {
            _performanceTargetBasedEvaluationRepository = performanceTargetBasedEvaluationRepository;
        }

        /// <summary>
        /// All four filters are passed unchanged to the repository. ToList runs the InjectFrom
        /// mapping once per row before returning.
        /// </summary>
        public IList<PerformanceTargetBasedEvaluationsDTO> GetPerformanceTargetBasedEvaluationList(int employeeId, int interimPeriodId, int targetGroupId, int sequenceNo)
        {
            return _performanceTargetBasedEvaluationRepository.GetPerformanceTargetBasedEvaluationList(employeeId,
                interimPeriodId, targetGroupId, sequenceNo).Select(i => i.InjectFrom<PerformanceTargetBasedEvaluationsDTO>()).ToList();
        }
    }    
}
