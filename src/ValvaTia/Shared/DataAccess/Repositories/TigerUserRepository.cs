using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities.ERP;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Extensions;

namespace ValvaTia.Shared.DataAccess.Repositories {
    public class TigerUserRepository : ErpRepositoryBase<TigerUser>, ITigerUserRepository{
        public TigerUserRepository(IDbTransaction transaction, string erpDatabaseName) : base(transaction, erpDatabaseName) {
        }
        /// <summary>
        /// Doubles "]" so the name can sit inside [ ] bracket quoting, e.g. "a]b" becomes "[a]]b]"
        /// in the queries below.
        /// </summary>
        private string QuotedErpDatabaseName => ErpDatabaseName?.Replace("]", "]]");
        /// <summary>
        /// Groups are not loaded here, unlike in FindByIdAsync.
        /// </summary>
        public override TigerUser FindById(int id) {
            StringBuilder sql = new StringBuilder();
            sql.Append(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            sql.Append(" WHERE [NR] = @id;");
            return Connection.QueryFirstOrDefault<TigerUser>(sql.ToString(), new { id = id }, Transaction);
        }
        public override async Task<TigerUser> FindByIdAsync(int id) {
            StringBuilder sql = new StringBuilder();
            sql.Append(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            sql.Append(" WHERE [NR] = @id;");
            var user = await Connection.QueryFirstOrDefaultAsync<TigerUser>(sql.ToString(), new { id = id }, Transaction);
            if (user == null) {
                return null;
            }
            // Groups are filled only when a user row exists; each call runs two more queries.
            user.Groups = (await GetGroupsAsync(user.Id)).ToList();
            return user;
        }
        public override async Task<IEnumerable<TigerUser>> GetAllAsync() {
            var sql = Entity.ToSqlStatement(SqlStatementType.Select, TableName);

            var users = (await Connection.QueryAsync<TigerUser>(sql, null, Transaction)).ToList();

            // Runs two group queries per user, so the round trips grow with the user count.
            foreach (var user in users) {
                user.Groups = (await GetGroupsAsync(user.Id)).ToList();
            }
            
            return users;
        }
        public async Task<TigerUser> FindByUsernameAsync(string username) {
            StringBuilder query = new StringBuilder();

            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine("WHERE [NAME] = @username");

            var user = await Connection.QueryFirstOrDefaultAsync<TigerUser>(query.ToString(), new { username = username }, Transaction);

            if (user == null) {
                return null;
            }
            user.Groups = (await GetGroupsAsync(user.Id)).ToList();
            
            return user;
        }
        public IEnumerable<TigerUserGroup> GetGroups() {
            var query = "SELECT [NR] AS Id, [NAME], [SUPERFLG] AS SuperFlag FROM " +
                "[" + QuotedErpDatabaseName + "].dbo.[L_CAPIGROUP]";
            // Buffered, so all rows are read before returning and the transaction's connection is
            // free for the next command.
            return Connection.Query<TigerUserGroup>(query,null, Transaction, true);
        }
        public async Task<IEnumerable<TigerUserGroup>> GetGroupsAsync() {
            var query = "SELECT [NR] AS Id, [NAME], [SUPERFLG] AS SuperFlag FROM " +
                "[" + QuotedErpDatabaseName + "].dbo.[L_CAPIGROUP]";
            return await Connection.QueryAsync<TigerUserGroup>(query, null, Transaction);
        }
        /// <summary>
        /// Result order follows GROUPS1..GROUPS100. Ids with no matching L_CAPIGROUP row are
        /// skipped, and each match is copied into a new object.
        /// </summary>
        public async Task<IEnumerable<TigerUserGroup>> GetGroupsAsync(int userId)
        {
            var userGroupIds = await GetGroupsByUserIdAsync(userId);

            var groups = (await GetGroupsAsync()).ToList();
            
            var result = new List<TigerUserGroup>();
            foreach (var groupId in userGroupIds)
            {
                var group = groups.FirstOrDefault(p=>p.Id == groupId);
                if (group == null) {
                    continue;
                }

                result.Add(new TigerUserGroup {
                    Id = group.Id,
                    Name = group.Name,
                    SuperFlag = group.SuperFlag
                });
            }
            return result;
        }
        /// <summary>
        /// Membership is stored as up to 100 columns GROUPS1..GROUPS100. This bound must match the
        /// read loop below. Returns an empty array when no row matches.
        /// </summary>
        private async Task<int[]> GetGroupsByUserIdAsync(int userId) {
            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT");
            query.AppendLine("  LOGICALREF");
            for (int i = 1; i <= 100; i++) {
                query.AppendLine(" ,GROUPS"+i);
            }

            query.AppendLine("FROM [" + QuotedErpDatabaseName + "].dbo.[L_CAPIUSER] WITH(NOLOCK)");
            query.AppendLine("WHERE [NR] = @userId");
            
            var result = await Connection.QueryAsync(query.ToString(), new { userId = userId }, Transaction);
            // Rows are converted to a DataTable so the columns can be read by the names built
            // above.
            var dataTable = result.ToJson().FromJson<DataTable>();

            var groups = new List<int>();
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                // Only the first row is read if several share the same NR.
                var dr = dataTable.Rows[0];
                for (var i = 1; i <= 100; i++)
                {
                    var group = dr["GROUPS"+i];
                    // Null and zero entries mean an empty slot and are never returned.
                    if (group == null || group == DBNull.Value) continue;

                    var groupId = Convert.ToInt32(group);
                    if(groupId > 0)
                        groups.Add(groupId);
                }
            }
            return groups.ToArray();
        }
        public async Task<TigerUserGroup> GetGroupByIdAsync(int groupId) {
            var query = "SELECT [NR] AS Id, [NAME], [SUPERFLG] AS SuperFlag FROM " +
                        "[" + QuotedErpDatabaseName + "].dbo.[L_CAPIGROUP] WHERE [NR] = @groupId";
            // QuerySingle throws when the group is missing or the NR is not unique.
            return await Connection.QuerySingleAsync<TigerUserGroup>(query, new{groupId = groupId}, Transaction);
        }
        public TigerUserGroup GetGroupById(int groupId) {
            var query = "SELECT [NR] AS Id, [NAME], [SUPERFLG] AS SuperFlag FROM " +
                        "[" + QuotedErpDatabaseName + "].dbo.[L_CAPIGROUP] WHERE [NR] = @groupId";
            return Connection.QuerySingle<TigerUserGroup>(query, new{groupId = groupId}, Transaction);
        }
    }
}
