using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.EmpDebit;

namespace Dorlevel.HR.DataAccess.Api.Finance
{
    /// <summary>
    /// Read-only access to advance requests, which are held as EmployeeDebitRequestEntity records
    /// and listed per employee as a paged result.
    /// </summary>
    public interface IAdvanceRepository : IBaseRepository
    {
        /// <summary>
        /// Gets the advance requests.
        /// </summary>
        /// <param name="employeeId">The employee identifier.</param>
        /// <param name="filter">The filter.</param>
        /// <returns></returns>
        IPagedResult<EmployeeDebitRequestEntity> GetAdvanceRequests(int employeeId, FilterDTO filter);
    }
}
