using ValvaTia.Shared.DataAccess.Entities;
using System.Threading.Tasks;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    public interface IUserProfileRepository : IRepositoryBase<DORRANORUserProfile>
    {
        Task UpdateUserProfileByUserIdAsync(DORRANORUserProfile userProfile);
        /// <summary>
        /// Lookup and delete both go by user id, not by a profile key.
        /// </summary>
        Task<DORRANORUserProfile> FindByUserIdAsync(int userId);
        Task DeleteByUserIdAsync(int userId);
        void InitializeStoredProcedure();
    }
}
