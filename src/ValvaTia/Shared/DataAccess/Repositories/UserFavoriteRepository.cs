using System.Data;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.DataAccess.Repositories {
    public class UserFavoriteRepository : RepositoryBase<DORRANORFavorite>, IUserFavoriteRepository {
        public UserFavoriteRepository(IDbTransaction transaction) : base(transaction) {
        }

        public async Task DeleteFavoriteReportAsync(int itemId, int userId, FavoritesType favoritesType) {
            StringBuilder query = new StringBuilder();
            query.AppendLine("DELETE DORRANOR_FAVOURITES WHERE ITEM_ID = @itemId AND USER_ID = @userId AND ITEM_TYPE = @favoritesType");
            // The enum is sent as its underlying integer, so ITEM_TYPE holds numeric values.
            await Connection.ExecuteAsync(query.ToString(), new { itemId = itemId, userId = userId, favoritesType = favoritesType }, Transaction);
        }
        
        /// <summary>
        /// Removes the report's favourite entries for every user, not just one.
        /// </summary>
        public void DeleteReportFavorites(int itemId) {
            var favoritesType = FavoritesType.Report;
            StringBuilder query = new StringBuilder();
            query.AppendLine("DELETE DORRANOR_FAVOURITES WHERE ITEM_ID = @itemId AND ITEM_TYPE = @favoritesType");
            Connection.Execute(query.ToString(), new { itemId = itemId, favoritesType = favoritesType }, Transaction);
        }
        

        public async Task<DORRANORFavorite> GetFavoriteInfoByUserIdAsync(int itemId, int userId, FavoritesType favoriteType) {
            StringBuilder query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine("WHERE ITEM_ID = @itemId AND USER_ID = @userId AND ITEM_TYPE = @favoriteType");
            return await Connection.QueryFirstOrDefaultAsync<DORRANORFavorite>(query.ToString(), new { itemId = itemId, userId=userId, favoriteType=favoriteType }, Transaction);
        }

        public async Task<int> GetFavoriteIdCountByUserIdAsync(int userId, FavoritesType favoriteType) {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT COUNT(ITEM_ID) AS COUNT FROM DORRANOR_FAVOURITES ");
            query.AppendLine(" WHERE USER_ID = @userId AND ITEM_TYPE = @favoriteType");
            // COUNT always returns one row, so a user with no favourites gives 0.
            return await Connection.QueryFirstOrDefaultAsync<int>(query.ToString(), new { userId = userId, favoriteType= favoriteType }, Transaction);
        }
    }
}
