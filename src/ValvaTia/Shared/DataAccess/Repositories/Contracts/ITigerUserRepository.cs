using ValvaTia.Shared.DataAccess.Entities.ERP;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using System.Collections.Generic;
using System.Threading.Tasks;
using ValvaTia.Shared.Helpers;

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    /// <summary>
    /// Extends the read-only repository only, and every member here is a lookup, so this contract
    /// cannot write TigerUser records.
    /// </summary>
    public interface ITigerUserRepository : IReadableRepository<TigerUser>
    {
        Task<TigerUser> FindByUsernameAsync(string username);
        IEnumerable<TigerUserGroup> GetGroups();
        Task<IEnumerable<TigerUserGroup>> GetGroupsAsync();
        Task<IEnumerable<TigerUserGroup>> GetGroupsAsync(int userId);
        Task<TigerUserGroup> GetGroupByIdAsync(int groupId);
        TigerUserGroup GetGroupById(int groupId);
    }
}
