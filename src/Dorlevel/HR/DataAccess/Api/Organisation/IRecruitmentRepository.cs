using Dorlevel.HR.DataAccess.Repository;

namespace Dorlevel.HR.DataAccess.Api.Organisation
{
    /// <summary>
    /// Only deletion is offered here, and recruitment requests are identified by an int id.
    /// </summary>
    public interface IRecruitmentRepository : IBaseRepository
    {
        /// <summary>
        /// Deletes the published, not started recruitment request (status is PST_Open).
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns>0, 1 number of deleted rows</returns>
        int DeleteRecruitmentRequest(int id);
    }
}
