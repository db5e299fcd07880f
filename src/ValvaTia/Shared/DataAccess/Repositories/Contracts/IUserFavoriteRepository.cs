using ValvaTia.Shared.DataAccess.Entities;
using System.Threading.Tasks;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;

namespace ValvaTia.Shared.DataAccess.Repositories.Contracts
{
    public interface IUserFavoriteRepository : IRepositoryBase<DORRANORFavorite>
    {
        Task<DORRANORFavorite> GetFavoriteInfoByUserIdAsync(int itemId, int userId, FavoritesType favoriteType);
        Task DeleteFavoriteReportAsync(int itemId, int userId, FavoritesType favoritesType);
        /// <summary>
        /// Takes only the item id, with no user or favorites type, unlike DeleteFavoriteReportAsync
        /// above.
        /// </summary>
        void DeleteReportFavorites(int itemId);
        Task<int> GetFavoriteIdCountByUserIdAsync(int userId, FavoritesType favoriteType);
    }
}
