using Dapper;
using ValvaTia.Shared.Cryptography;
using ValvaTia.Shared.DataAccess.Entities.ERP;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Extensions;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    /// <summary>
    /// Reads users from the fixed [DORLEVEL].[dbo].[SSOUSER] table. Branch codes come from the ERP
    /// database passed to the constructor, and groups come from each firm's own database.
    /// </summary>
    public class DorlevelUserRepository : ErpRepositoryBase<DorlevelUser>, IDorlevelUserRepository
    {
        public DorlevelUserRepository(IDbTransaction dbTransaction, string erpDatabaseName) : base(dbTransaction, erpDatabaseName)
        {
        }

        /// <summary>
        /// Doubles every ']' so the name stays one bracketed identifier, e.g. "a]b" becomes
        /// "[a]]b]". A null name stays null and concatenates as an empty string.
        /// </summary>
        private static string EscapeIdentifier(string name) => name?.Replace("]", "]]");

        public override IEnumerable<DorlevelUser> GetAll()
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT");
            query.AppendLine("    [ID] AS Id,");
            query.AppendLine("    [USERNAME] AS Username,");
            query.AppendLine("    [NAMESURNAME] AS FullName,");
            query.AppendLine("    [EMAIL] AS EmailAddress");
            // Selects every user with no filter. The aliases map the columns onto DorlevelUser
            // properties by name.
            query.AppendLine("FROM [DORLEVEL].[dbo].[SSOUSER] WITH(NOLOCK);");

            return Connection.Query<DorlevelUser>(query.ToString(), null, Transaction);
        }

        public override async Task<IEnumerable<DorlevelUser>> GetAllAsync()
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT");
            query.AppendLine("    [ID] AS Id,");
            query.AppendLine("    [USERNAME] AS Username,");
            query.AppendLine("    [NAMESURNAME] AS FullName,");
            query.AppendLine("    [EMAIL] AS EmailAddress");
            query.AppendLine("FROM [DORLEVEL].[dbo].[SSOUSER] WITH(NOLOCK);");

            return await Connection.QueryAsync<DorlevelUser>(query.ToString(), null, Transaction);
        }

        public override DorlevelUser FindById(int id)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT");
            query.AppendLine("    [ID] AS Id,");
            query.AppendLine("    [USERNAME] AS Username,");
            query.AppendLine("    [NAMESURNAME] AS FullName,");
            query.AppendLine("    [EMAIL] AS EmailAddress");
            query.AppendLine("FROM [DORLEVEL].[dbo].[SSOUSER] WITH(NOLOCK)");
            query.AppendLine("WHERE [ID] = @id;");

            // Null when no row has this ID. The branch lookup below runs only for a found user.
            var user = Connection.QueryFirstOrDefault<DorlevelUser>(query.ToString(), new { id }, Transaction);
            if (user is null)
                return null;

            var branchesQuery = new StringBuilder();
            branchesQuery.AppendLine("SELECT");
            branchesQuery.AppendLine("    [SUBE_KODU]");
            // The branch table lives in the ERP database, not in DORLEVEL, so its database name is
            // escaped and bracketed here while the user table name is fixed.
            branchesQuery.AppendLine("FROM [" + EscapeIdentifier(ErpDatabaseName) + "].[dbo].[TBLKULLANP] WITH(NOLOCK)");
            branchesQuery.AppendLine("WHERE [SSOUSERID] = @userId;");

            var branches = Connection.Query<int>(branchesQuery.ToString(), new { userId = user.Id }, Transaction);
            // With no branch rows, Branches keeps whatever value mapping left on the entity.
            if (!branches.IsNullOrEmpty())
                user.Branches = branches.ToArray();

            return user;
        }

        public override async Task<DorlevelUser> FindByIdAsync(int id)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT");
            query.AppendLine("    [ID] AS Id,");
            query.AppendLine("    [USERNAME] AS Username,");
            query.AppendLine("    [NAMESURNAME] AS FullName,");
            query.AppendLine("    [EMAIL] AS EmailAddress");
            query.AppendLine("FROM [DORLEVEL].[dbo].[SSOUSER] WITH(NOLOCK)");
            query.AppendLine("WHERE [ID] = @id;");

            // Same two steps as FindById: the user row first, then its branch codes keyed by the
            // found ID.
            var user = await Connection.QueryFirstOrDefaultAsync<DorlevelUser>(query.ToString(), new { id }, Transaction);
            if (user is null)
                return null;

            var branchesQuery = new StringBuilder();
            branchesQuery.AppendLine("SELECT");
            branchesQuery.AppendLine("    [SUBE_KODU]");
            branchesQuery.AppendLine("FROM [" + EscapeIdentifier(ErpDatabaseName) + "].[dbo].[TBLKULLANP] WITH(NOLOCK)");
            branchesQuery.AppendLine("WHERE [SSOUSERID] = @userId;");

            var branches = await Connection.QueryAsync<int>(branchesQuery.ToString(), new { userId = user.Id }, Transaction);
            if (!branches.IsNullOrEmpty())
                user.Branches = branches.ToArray();

            return user;
        }

        public async Task<DorlevelUser> FindByUsernameAsync(string username)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT");
            query.AppendLine("    [ID] AS Id,");
            query.AppendLine("    [USERNAME] AS Username,");
            query.AppendLine("    [NAMESURNAME] AS FullName,");
            query.AppendLine("    [EMAIL] AS EmailAddress");
            query.AppendLine("FROM [DORLEVEL].[dbo].[SSOUSER] WITH(NOLOCK)");
            query.AppendLine("WHERE [USERNAME] = @username;");
            // USERNAME is compared with the encrypted form, so a lookup finds a row only if
            // Encrypt yields exactly the text stored in the column. The plain name is overwritten
            // before the query runs.
            username = DorlevelDataProtectionProvider.Encrypt(username);

            var user = await Connection.QueryFirstOrDefaultAsync<DorlevelUser>(query.ToString(), new { username }, Transaction);
            if (user is null)
                return null;

            var branchesQuery = new StringBuilder();
            branchesQuery.AppendLine("SELECT");
            branchesQuery.AppendLine("    [SUBE_KODU]");
            branchesQuery.AppendLine("FROM [" + EscapeIdentifier(ErpDatabaseName) + "].[dbo].[TBLKULLANP] WITH(NOLOCK)");
            branchesQuery.AppendLine("WHERE [SSOUSERID] = @userId;");

            // Filters on user.Id from the matched row, not on the input name.
            var branches = await Connection.QueryAsync<int>(branchesQuery.ToString(), new { userId = user.Id }, Transaction);
            if (!branches.IsNullOrEmpty())
                user.Branches = branches.ToArray();

            return user;
        }

        /// <summary>
        /// Builds the group list by querying each firm database named in SIRKETLER30. With no firms
        /// the list is empty.
        /// </summary>
        public List<DorlevelUserGroup> GetGroups()
        {
            var firmsQuery = new StringBuilder();
            firmsQuery.AppendLine("SELECT");
            firmsQuery.AppendLine("    [SIRKET] AS Name");
            firmsQuery.AppendLine("FROM [DORLEVEL].[dbo].[SIRKETLER30] WITH(NOLOCK)");

            var firms = Connection.Query<DorlevelFirm>(firmsQuery.ToString(), null, Transaction);

            var groups = new List<DorlevelUserGroup>();
            foreach (var firm in firms)
            {
                var firmGroupQuery = new StringBuilder();
                firmGroupQuery.AppendLine("SELECT");
                firmGroupQuery.AppendLine("    G.[SUBE_KODU] AS BranchCode");
                firmGroupQuery.AppendLine("   ,G.[KULLANICI_NO] AS Id");
                firmGroupQuery.AppendLine("   ,G.[KULLANICI_ISIM] AS Name");
                firmGroupQuery.AppendLine("   ,G.[ISIM_SOYAD] AS Description");
                firmGroupQuery.AppendLine("   ,G.[ADMINMI] AS IsAdmin");
                firmGroupQuery.AppendLine("   ,S.[UNVAN] AS BranchName");
                // Each firm's SIRKET value is used as the database name, so every listed firm
                // needs TBLKULLANP and TBLSUBELER in that database.
                firmGroupQuery.AppendLine("FROM [" + EscapeIdentifier(firm.Name) + "].[dbo].[TBLKULLANP] G WITH(NOLOCK)");
                // The inner join drops user rows whose SUBE_KODU has no TBLSUBELER entry.
                firmGroupQuery.AppendLine("INNER JOIN [" + EscapeIdentifier(firm.Name) + "].[dbo].[TBLSUBELER] S WITH(NOLOCK) ON S.SUBE_KODU = G.SUBE_KODU");
                // Only rows with KULLANICI_NO below -1 are returned as groups; -1 and higher never
                // appear.
                firmGroupQuery.AppendLine("WHERE G.[KULLANICI_NO] < -1");

                var firmGroups = Connection.Query<DorlevelUserGroup>(firmGroupQuery.ToString(), null, Transaction);
                if (firmGroups.Any())
                {
                    // Dapper buffers results by default, so the objects tagged here are the same
                    // ones added to the list. CompanyName is the only field recording which firm
                    // database a row came from.
                    foreach (var firmGroup in firmGroups)
                        firmGroup.CompanyName = firm.Name;

                    groups.AddRange(firmGroups);
                }
            }

            return groups;
        }

        public async Task<List<DorlevelUserGroup>> GetGroupsAsync()
        {
            var firmsQuery = new StringBuilder();
            firmsQuery.AppendLine("SELECT");
            firmsQuery.AppendLine("    [SIRKET] AS Name");
            firmsQuery.AppendLine("FROM [DORLEVEL].[dbo].[SIRKETLER30] WITH(NOLOCK)");

            // Firms are queried one at a time, each awaited in turn on the shared transaction.
            var firms = await Connection.QueryAsync<DorlevelFirm>(firmsQuery.ToString(), null, Transaction);

            var groups = new List<DorlevelUserGroup>();
            foreach (var firm in firms)
            {
                var firmGroupQuery = new StringBuilder();
                firmGroupQuery.AppendLine("SELECT");
                firmGroupQuery.AppendLine("    G.[SUBE_KODU] AS BranchCode");
                firmGroupQuery.AppendLine("   ,G.[KULLANICI_NO] AS Id");
                firmGroupQuery.AppendLine("   ,G.[KULLANICI_ISIM] AS Name");
                firmGroupQuery.AppendLine("   ,G.[ISIM_SOYAD] AS Description");
                firmGroupQuery.AppendLine("   ,G.[ADMINMI] AS IsAdmin");
                firmGroupQuery.AppendLine("   ,S.[UNVAN] AS BranchName");
                firmGroupQuery.AppendLine("FROM [" + EscapeIdentifier(firm.Name) + "].[dbo].[TBLKULLANP] G WITH(NOLOCK)");
                firmGroupQuery.AppendLine("INNER JOIN [" + EscapeIdentifier(firm.Name) + "].[dbo].[TBLSUBELER] S WITH(NOLOCK) ON S.SUBE_KODU = G.SUBE_KODU");
                firmGroupQuery.AppendLine("WHERE G.[KULLANICI_NO] < -1");

                var firmGroups = await Connection.QueryAsync<DorlevelUserGroup>(firmGroupQuery.ToString(), null, Transaction);
                if (firmGroups.Any())
                {
                    foreach (var firmGroup in firmGroups)
                        firmGroup.CompanyName = firm.Name;

                    groups.AddRange(firmGroups);
                }
            }

            return groups;
        }
    }
}
