using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.Entity.Performance;

namespace Dorlevel.HR.DataAccess.Api.Performance
{
    /// <summary>
    /// Returns PerformanceMainPeriodAllEntity. The scales of the same main period are read
    /// separately through IPerformanceMainPeriodScaleRepository.
    /// </summary>
    public interface IPerformanceMainPeriodRepository : IBaseRepository
    {
        /// <summary>
        /// Gets the performance main period details to render within the form mainly.
        /// </summary>
        /// <param name="mainPeriodId">The main period identifier to make request</param>
        /// <returns></returns>
		PerformanceMainPeriodAllEntity GetPerformanceMainPeriodByMainPeriodId(int mainPeriodId);
    }
}
