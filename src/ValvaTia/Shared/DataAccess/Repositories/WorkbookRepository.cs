using System.Data;
using ValvaTia.Shared.DataAccess;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    /// <summary>
    /// Çalışma kitabı için repository class.
    /// </summary>
    public class WorkbookRepository : RepositoryBase<DORRANORWorkbook>, IWorkbookRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WorkbookRepository(IDbTransaction transaction) : base(transaction) { }
    }
}
