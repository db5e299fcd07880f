using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using System.Data;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    /// <summary>
    /// All data access comes from RepositoryBase, using the DORRANORSettings table name.
    /// </summary>
    public class SettingsRepository : RepositoryBase<DORRANORSettings>, ISettingsRepository
    {
        public SettingsRepository(IDbTransaction transaction) : base(transaction)
        {
        }
    }
}
