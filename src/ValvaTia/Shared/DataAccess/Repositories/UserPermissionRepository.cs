/*
 * Reads and writes access-right records spread over three tables through Dapper: a header row in
 * NS_RIGHT for each group and LRTYP pair, its detail rows in NS_RIGHTDETAIL keyed by HDRREF, and
 * optional company and branch rows in NS_RIGHT_BRANCH keyed by NSRIGHT_ID. Read methods either
 * join the tables and fold the repeated header rows into one NSRight with its Details list and
 * BranchInfo, or send a two-statement batch and read the header and details as separate result
 * grids. Save replaces a header and its children by deleting them and inserting them again. Every
 * statement runs on the connection and transaction from the base class, and nothing in this class
 * commits or rolls back.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;
using Dapper;
using System.Text;
using System.Linq;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Models.DTOs;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    /// <summary>
    /// Kullanıcı Erişim Yetkileri
    /// </summary>
    public class UserPermissionRepository : RepositoryBase<NSRight>, IUserPermissionRepository
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UserPermissionRepository(IDbTransaction transaction) : base(transaction)
        {
        }

        /// <summary>
        /// Tüm erişim yetkilerini getirir
        /// </summary>
        public override async Task<IEnumerable<NSRight>> GetAllAsync()
        {
            // The three column groups each start with a column aliased Id, which is Dapper's
            // default split column, so each joined row is cut into an NSRight, an NSRightDetail
            // and an NSRightBranch in that order; renaming or moving those Id aliases changes
            // where each object begins.
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT");
            query.AppendLine("   [NS_RIGHT].[LOGICALREF] AS Id");
            query.AppendLine("  ,[NS_RIGHT].[LGROUPNR] AS GroupId");
            query.AppendLine("  ,[NS_RIGHT].[FLGNEWREPORT] AS AllowNewReport");
            query.AppendLine("  ,[NS_RIGHT].[FLGEDITREPORT] AS AllowEditReport");
            query.AppendLine("  ,[NS_RIGHT].[FLGREFRESH] AS AllowRefreshReport");
            query.AppendLine("  ,[NS_RIGHT].[FLGLINKEDDBS] AS AllowLinkedDatabases");
            query.AppendLine("  ,[NS_RIGHT].[FLGLINKEDTABLES] AS AllowLinkedTables");
            query.AppendLine("  ,[NS_RIGHT].[FLGLOGOMODELS] AS AllowLogoModels");
            query.AppendLine("  ,[NS_RIGHT].[FLGUDMODELS] AS AllowUserDefinedModels");
            query.AppendLine("  ,[NS_RIGHT].[FLGTASKS] AS AllowTasks");
            query.AppendLine("  ,[NS_RIGHT].[FLGAREFRESH] AS AllowAutoRefresh");
            query.AppendLine("  ,[NS_RIGHT].[FLGTASKOPS] AS AllowTaskOptions");
            query.AppendLine("  ,[NS_RIGHT].[FLGTUIK] AS AllowTuik");
            query.AppendLine("  ,[NS_RIGHT].[FLGFIRMTRAN] AS AllowFirmTran");
            query.AppendLine("  ,[NS_RIGHT].[FLGBACKUPTODB] AS AllowBackupToDatabase");
            query.AppendLine("  ,[NS_RIGHT].[FLGWEBPUBLISH] AS AllowWebPublish");
            query.AppendLine("  ,[NS_RIGHT].[FLGWEBREPORTMNG] AS AllowWebReportManagement");
            query.AppendLine("  ,[NS_RIGHT].[LRTYP] AS LRTYP");
            query.AppendLine("  ,[NS_RIGHT].[FLGHIDE] AS AllowHide");
            query.AppendLine("  ,[NS_RIGHTDETAIL].[LOGICALREF] AS Id");
            query.AppendLine("  ,[NS_RIGHTDETAIL].[HDRREF] AS RightId");
            query.AppendLine("  ,[NS_RIGHTDETAIL].[RTYPE] AS RightType");
            query.AppendLine("  ,[NS_RIGHTDETAIL].[ROBJREF] AS ObjectRef");
            query.AppendLine("  ,[NS_RIGHTDETAIL].[HASRIGHT] AS HasRight");
            query.AppendLine("  ,[NS_RIGHT_BRANCH].[ID] AS Id");
            query.AppendLine("  ,[NS_RIGHT_BRANCH].[NSRIGHT_ID] AS RightId");
            query.AppendLine("  ,[NS_RIGHT_BRANCH].[COMPANY] AS Company");
            query.AppendLine("  ,[NS_RIGHT_BRANCH].[BRANCH] AS BranchCode");
            query.AppendLine("FROM");
            query.AppendLine("  NS_RIGHT");
            query.AppendLine("LEFT OUTER JOIN NS_RIGHTDETAIL ON NS_RIGHT.LOGICALREF = NS_RIGHTDETAIL.HDRREF");
            query.AppendLine("LEFT OUTER JOIN NS_RIGHT_BRANCH ON NS_RIGHT.LOGICALREF = NS_RIGHT_BRANCH.NSRIGHT_ID");

            // The join repeats the header columns once for every detail row, so this map keyed by
            // header Id makes sure each header is built only once and later rows add their details
            // to that same instance.
            Dictionary<int, NSRight> cache = new Dictionary<int, NSRight>();

            var list = (await Connection.QueryAsync<NSRight, NSRightDetail, NSRightBranch, NSRight>(query.ToString(), (nsRight, nsRightDetail, nsRightBranch) =>
            {
                NSRight temp;
                // The first row seen for a header supplies the instance and its BranchInfo; for
                // example, rows (header 7, detail 10) and (header 7, detail 11) give one NSRight 7
                // whose Details holds 10 and 11.
                if (!cache.TryGetValue(nsRight.Id, out temp))
                {
                    temp = nsRight;
                    temp.Details = new List<NSRightDetail>();
                    temp.BranchInfo = nsRightBranch;
                    cache.Add(temp.Id, temp);
                }

                // A header without details still yields one row through the LEFT JOIN; that row's
                // detail part arrives as null and is skipped, so the header ends up with an empty
                // list.
                if (nsRightDetail != null)
                {
                    temp.Details.Add(nsRightDetail);
                }

                // Returning the cached instance makes the mapper produce the same reference once
                // per joined row, and the Distinct below collapses those repeats to one entry per
                // header.
                return temp;
            }, null, Transaction)).Distinct();

            return list;
        }

        /// <summary>
        /// Kullanıcı grubu erişim yetkilerini bulur
        /// </summary>
        /// <param name="groupId">Grup No</param>
        /// <param name="authorizedType">İlgili yetkilendirme tipi</param>
        public async Task<NSRight> FindByGroupIdAsync(int groupId, AuthorityType authorizedType)
        {
            // Builds one batch of two statements: the header select produced by
            // Entity.ToSqlStatement for TableName and narrowed by the WHERE line, then a detail
            // select, so both come back in one round trip as two result grids.
            StringBuilder query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine("WHERE [LGROUPNR] = @groupId AND [LRTYP] = @authorizedType");

            // The detail statement is filtered by group and type through the join, not by the
            // header Id read from the first grid, so it returns the details of every header that
            // matches the pair.
            query.AppendLine("SELECT");
            query.AppendLine("  RD.LOGICALREF AS Id,");
            query.AppendLine("  RD.HDRREF AS RightId,");
            query.AppendLine("  RD.RTYPE AS RightType,");
            query.AppendLine("  RD.ROBJREF AS ObjectRef,");
            // HASRIGHT has no alias and reaches the HasRight property because Dapper matches
            // column names to property names without regard to case.
            query.AppendLine("  RD.HASRIGHT");
            query.AppendLine("FROM");
            query.AppendLine("  NS_RIGHT AS R");
            query.AppendLine("  INNER JOIN NS_RIGHTDETAIL AS RD ON R.LOGICALREF = RD.HDRREF");
            query.AppendLine("WHERE R.LGROUPNR = @groupId AND R.LRTYP = @authorizedType");

            // The enum parameter is sent as its underlying integer, which is what the LRTYP
            // comparison needs.
            using (var results = await Connection.QueryMultipleAsync(query.ToString(), new { groupId, authorizedType }, Transaction))
            {
                // The grids must be read in order; when no header matches, null is returned and
                // the detail grid is left unread until the reader is disposed.
                var permission = await results.ReadFirstOrDefaultAsync<NSRight>();
                if (permission == null) return null;
                permission.Details = results.Read<NSRightDetail>().ToList();
                return permission;
            }
        }

        /// <summary>
        /// Kullanıcı grubu erişim yetkilerini bulur
        /// </summary>
        /// <param name="groupId">Grup No</param>
        /// <param name="authorizedType">İlgili yetkilendirme tipi</param>
        public NSRight FindByGroupId(int groupId, AuthorityType authorizedType)
        {
            // Synchronous twin of FindByGroupIdAsync, with the same two-statement batch and the
            // same grid order.
            StringBuilder query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine("WHERE [LGROUPNR] = @groupId AND [LRTYP] = @authorizedType");

            query.AppendLine("SELECT");
            query.AppendLine("  RD.LOGICALREF AS Id,");
            query.AppendLine("  RD.HDRREF AS RightId,");
            query.AppendLine("  RD.RTYPE AS RightType,");
            query.AppendLine("  RD.ROBJREF AS ObjectRef,");
            query.AppendLine("  RD.HASRIGHT");
            query.AppendLine("FROM");
            query.AppendLine("  NS_RIGHT AS R");
            query.AppendLine("  INNER JOIN NS_RIGHTDETAIL AS RD ON R.LOGICALREF = RD.HDRREF");
            query.AppendLine("WHERE R.LGROUPNR = @groupId AND R.LRTYP=@authorizedType");

            using (var results = Connection.QueryMultiple(query.ToString(), new { groupId, authorizedType }, Transaction))
            {
                var permission = results.ReadFirstOrDefault<NSRight>();
                // Details are read only when a header was found, so a null result never carries a
                // Details list.
                if (permission != null) permission.Details = results.Read<NSRightDetail>().ToList();
                return permission;
            }
        }

        /// <summary>
        /// Kullanıcı erişim yetkilerini kaydeder
        /// </summary>
        /// <param name="permission">Erişim Yetkileri</param>
        public async Task SaveAsync(NSRight permission)
        {
            // Runs the synchronous Save on a thread-pool thread, so it still uses this
            // repository's single connection and transaction and should not overlap with other
            // calls on them.
            await Task.Run(() => Save(permission));
        }

        /// <summary>
        /// Kullanıcı erişim yetkilerini kaydeder
        /// </summary>
        /// <param name="permission">Erişim Yetkileri</param>
        public void Save(NSRight permission)
        {
            // An LRTYP of 0 marks a record addressed by its own header Id: its details and branch
            // row are removed before the header, so no child rows are left pointing at the deleted
            // LOGICALREF.
            if (permission.LRTYP == 0)
            {
                // Caller must supply the existing header Id here; with an Id that matches nothing,
                // these deletes remove nothing and the insert below adds a second header.
                DeletePermissionDetails(permission.Id);
                DeleteBranchInfoByHeaderId(permission.Id);
                DeleteByHeaderId(permission.Id);
            }
            else
            {
                // For any other type, every header for the group and type is cleared; the details
                // go first because their delete finds its headers through a subquery on NS_RIGHT,
                // which would match nothing once the headers are gone.
                DeletePermissionDetails(permission.GroupId, (AuthorityType)permission.LRTYP);
                DeleteByGroupId(permission.GroupId, permission.LRTYP);
            }

            // The header is inserted again by the base class, which returns the new key; e.g. a
            // record with Id 15 is deleted and may return as 42, so callers should not keep the
            // old Id.
            int headerId = Insert(permission);

            // Details must not be null. Each one is re-pointed at the new header key and always
            // stored with HasRight set to true, whatever value it carried.
            foreach (NSRightDetail detail in permission.Details)
            {
                detail.RightId = headerId;
                detail.HasRight = true;
                InsertPermissionDetail(detail);
            }

            // Only type 0 gets a branch row; BranchInfo must be set in that case, or reading
            // Company throws before the insert.
            if (permission.LRTYP == 0)
            {
                InsertBranchInfo(headerId, permission.BranchInfo.Company, permission.BranchInfo.BranchCode);
            }
        }

        /// <summary>
        /// Erişim yetkilerini siler
        /// </summary>
        /// <param name="groupId">Grup No</param>
        private async Task DeleteByGroupIdAsync(int groupId, int lrtyp)
        {
            // Asynchronous form of DeleteByGroupId: removes every header row for the group and
            // type, but leaves their detail rows in place.
            await Connection.ExecuteAsync(
                "DELETE FROM [dbo].[NS_RIGHT] WHERE [LGROUPNR] = @groupId AND [LRTYP] = @lrtyp",
                new { groupId, lrtyp }, Transaction);
        }

        /// <summary>
        /// Erişim yetkilerini siler
        /// </summary>
        /// <param name="headerId">Erişim Yetkisi Ana Id</param>
        private void DeleteByHeaderId(int headerId)
        {
            // Deletes one header row by its LOGICALREF; Save calls it only after that header's
            // details and branch row are gone.
            StringBuilder query = new StringBuilder();

            query.AppendLine("DELETE FROM [dbo].[NS_RIGHT]");
            query.AppendLine("WHERE");
            query.AppendLine("  [LOGICALREF] = @headerId");

            Connection.Execute(query.ToString(), new { headerId }, Transaction);
        }

        /// <summary>
        /// Şube bilgilerini siler
        /// </summary>
        /// <param name="headerId">Erişim Yetkisi Ana Id</param>
        private void DeleteBranchInfoByHeaderId(int headerId)
        {
            // Deletes the branch rows attached to a header; the header itself stays.
            StringBuilder query = new StringBuilder();

            query.AppendLine("DELETE FROM [dbo].[NS_RIGHT_BRANCH]");
            query.AppendLine("WHERE");
            query.AppendLine("  [NSRIGHT_ID] = @headerId");

            Connection.Execute(query.ToString(), new { headerId }, Transaction);
        }

        /// <summary>
        /// Kullanıcı erişim yetkilerini siler
        /// </summary>
        /// <param name="headerId">LOGICALREF</param>
        private void DeletePermissionDetails(int headerId)
        {
            // Deletes all detail rows whose HDRREF points at the given header, as opposed to
            // DeletePermissionDetail, which removes a single detail by its own key.
            Connection.Execute(
                "DELETE FROM [dbo].[NS_RIGHTDETAIL] WHERE [HDRREF] = @headerId",
                new { headerId }, Transaction);
        }

        /// <summary>
        /// Kullanıcı erişim yetkilerini siler
        /// </summary>
        /// <param name="groupId">Grup Id</param>
        /// <param name="authorizedType">Kayıt Tipi</param>
        private void DeletePermissionDetails(int groupId, AuthorityType authorizedType)
        {
            // Selects the headers of the group and type in a subquery and deletes their details,
            // so it must run while those headers still exist.
            StringBuilder query = new StringBuilder();
            query.AppendLine("DELETE FROM [dbo].[NS_RIGHTDETAIL]");
            query.AppendLine("WHERE ([HDRREF] IN (SELECT [LOGICALREF] FROM [dbo].[NS_RIGHT] WHERE ([LGROUPNR] = @groupId AND [LRTYP] = @authorizedType)))");

            Connection.Execute(query.ToString(), new { groupId, authorizedType }, Transaction);
        }

        /// <summary>
        /// Erişim yetkilerini siler
        /// </summary>
        /// <param name="groupId">Grup No</param>
        private void DeleteByGroupId(int groupId, int lrtyp)
        {
            // Removes every header row for the group and type; with no match it does nothing and
            // raises no error.
            Connection.Execute(
                "DELETE FROM [dbo].[NS_RIGHT] WHERE [LGROUPNR] = @groupId AND [LRTYP] = @lrtyp", 
                new { groupId, lrtyp }, Transaction);
        }

        /// <summary>
        /// Kullanıcı erişim yetkilerini siler
        /// </summary>
        /// <param name="id">LOGICALREF</param>
        public async Task DeletePermissionDetailAsync(int id)
        {
            // Deletes a single detail row by its own LOGICALREF, not by header.
            await Connection.ExecuteAsync("DELETE FROM [dbo].[NS_RIGHTDETAIL] WHERE [LOGICALREF] = @id", new { id }, Transaction);
        }

        /// <summary>
        /// Kullanıcı erişim yetkilerini siler
        /// </summary>
        /// <param name="id">LOGICALREF</param>
        public void DeletePermissionDetail(int id)
        {
            // Synchronous form of DeletePermissionDetailAsync; zero matching rows is not treated
            // as an error.
            Connection.Execute("DELETE FROM [dbo].[NS_RIGHTDETAIL] WHERE [LOGICALREF] = @id", new { id }, Transaction);
        }

        /// <summary>
        /// Kullanıcı erişim yetkilerini siler
        /// </summary>
        /// <param name="groupId">Grup Id</param>
        /// <param name="authorizedType">Kayıt Tipi</param>

        private async Task DeletePermissionDetailsAsync(int groupId, AuthorityType authorizedType)
        {
            // Asynchronous form of the group-and-type detail delete, with the same subquery and
            // the same need to run before the headers are removed.
            var query = new StringBuilder();
            query.AppendLine("DELETE FROM [dbo].[NS_RIGHTDETAIL]");
            query.AppendLine("WHERE ([HDRREF] IN (SELECT [LOGICALREF] FROM [dbo].[NS_RIGHT] WHERE ([LGROUPNR] = @groupId AND [LRTYP] = @authorizedType)))");

            await Connection.ExecuteAsync(query.ToString(), new { groupId, authorizedType }, Transaction);
        }

        /// <summary>
        /// Kullanıcı erişim yetkisi detaylarını kaydeder
        /// </summary>
        /// <param name="detail">Erişim Yetki Detayı</param>
        private async Task InsertPermissionDetailAsync(NSRightDetail detail)
        {
            // Asynchronous form of InsertPermissionDetail with the same column list.
            StringBuilder query = new StringBuilder();

            query.AppendLine("INSERT INTO [dbo].[NS_RIGHTDETAIL]");
            query.AppendLine("  ([HDRREF]");
            query.AppendLine("  ,[RTYPE]");
            query.AppendLine("  ,[ROBJREF]");
            query.AppendLine("  ,[HASRIGHT])");
            query.AppendLine("VALUES");
            query.AppendLine("  (@RightId, @RightType, @ObjectRef, @HasRight)");

            await Connection.ExecuteAsync(query.ToString(), detail, Transaction);
        }

        /// <summary>
        /// Kullanıcı erişim yetkisi detaylarını kaydeder
        /// </summary>
        /// <param name="detail">Erişim Yetki Detayı</param>
        public void InsertPermissionDetail(NSRightDetail detail)
        {
            // Parameters are bound by name from the detail's RightId, RightType, ObjectRef and
            // HasRight properties, so RightId must already hold the header key, as Save sets it.
            StringBuilder query = new StringBuilder();

            query.AppendLine("INSERT INTO [dbo].[NS_RIGHTDETAIL]");
            query.AppendLine("  ([HDRREF]");
            query.AppendLine("  ,[RTYPE]");
            query.AppendLine("  ,[ROBJREF]");
            query.AppendLine("  ,[HASRIGHT])");
            query.AppendLine("VALUES");
            query.AppendLine("  (@RightId, @RightType, @ObjectRef, @HasRight)");

            Connection.Execute(query.ToString(), detail, Transaction);
        }

        /// <summary>
        /// Şube bilgilerini kaydeder
        /// </summary>
        /// <param name="headerId">Erişim Yetkisi Ana Id</param>
        /// <param name="companyName">Firma İsmi</param>
        /// <param name="branchCode">Şube Kodu</param>
        private void InsertBranchInfo(int headerId, string companyName, int branchCode)
        {
            // Writes one branch row linking the header key to a company name and branch code; Save
            // calls it only for type 0 headers.
            StringBuilder query = new StringBuilder();

            query.AppendLine("INSERT INTO [dbo].[NS_RIGHT_BRANCH]");
            query.AppendLine("  ([NSRIGHT_ID]");
            query.AppendLine("  ,[COMPANY]");
            query.AppendLine("  ,[BRANCH])");
            query.AppendLine("VALUES");
            query.AppendLine("  (@headerId, @companyName, @branchCode)");

            Connection.Execute(query.ToString(), new { headerId, companyName, branchCode }, Transaction);
        }


        /// <summary>
        /// Kullanıcı grubu erişim yetkisi detayını bulur
        /// </summary>
        /// <param name="objId">İlgili nesne numarası</param>
        /// <param name="groupId">Grup No</param>
        /// <param name="authorizedType">İlgili yetkilendirme tipi</param>
        public async Task<NSRightDetail> FindPermissionDetailAsync(int objId, int groupId, AuthorityType authorizedType)
        {
            // Looks up the one detail of a group's header that points at an object; RTYPE is fixed
            // at 4 through the parameter below, so only details of that kind are found.
            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT");
            // HASRIGHT is not selected, so HasRight on the result keeps its default value.
            query.AppendLine("  D.LOGICALREF AS Id, D.HDRREF AS RightId, D.RTYPE AS RightType, D.ROBJREF AS ObjectRef");
            query.AppendLine("FROM");
            query.AppendLine("  NS_RIGHT R");
            query.AppendLine("  INNER JOIN NS_RIGHTDETAIL D ON D.HDRREF = R.LOGICALREF");
            query.AppendLine("WHERE D.ROBJREF = @objId AND R.LGROUPNR = @groupId AND RTYPE = @rtype AND LRTYP=@authorizedType");

            // QuerySingleOrDefault returns null when no row matches and throws when more than one
            // matches, so two such details for the same object, group and type cause an exception.
            var permission = await Connection
                .QuerySingleOrDefaultAsync<NSRightDetail>(query.ToString(),
                new
                {
                    objId = objId,
                    groupId = groupId,
                    rtype = 4,
                    authorizedType = (int)authorizedType
                }, Transaction);

            return permission;
        }

        /// <summary>
        /// Kullanıcı grubu erişim yetkisi detayını bulur
        /// </summary>
        /// <param name="objId">İlgili nesne numarası</param>
        /// <param name="groupId">Grup No</param>
        /// <param name="authorizedType">İlgili yetkilendirme tipi</param>
        public NSRightDetail FindPermissionDetail(int objId, int groupId, AuthorityType authorizedType)
        {
            // Synchronous twin of FindPermissionDetailAsync, with the same fixed RTYPE of 4 and
            // the same single-row rule.
            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT");
            query.AppendLine("  D.LOGICALREF AS Id, D.HDRREF AS RightId, D.RTYPE AS RightType, D.ROBJREF AS ObjectRef");
            query.AppendLine("FROM");
            query.AppendLine("  NS_RIGHT R");
            query.AppendLine("  INNER JOIN NS_RIGHTDETAIL D ON D.HDRREF = R.LOGICALREF");
            query.AppendLine("WHERE D.ROBJREF = @objId AND R.LGROUPNR = @groupId AND RTYPE = @rtype AND LRTYP=@authorizedType");

            // The enum is cast to int before it is sent, matching the integer LRTYP column.
            var permission = Connection
                .QuerySingleOrDefault<NSRightDetail>(query.ToString(),
                new
                {
                    objId = objId,
                    groupId = groupId,
                    rtype = 4,
                    authorizedType = (int)authorizedType
                }, Transaction);

            return permission;
        }

        /// <summary>
        /// İlgili nesneye erişim yetkisi atanmış grupları ve kişileri bulur
        /// </summary>
        /// <param name="webReportId">Rapor Id</param>
        public List<AuthoritySelectionItemDto> FindByWebReportId(int webReportId)
        {
            // Lists the groups and users that have a detail row for a given object, one item per
            // matching detail, together with the company and branch of each header when it has a
            // branch row.
            var items = new List<AuthoritySelectionItemDto>();

            StringBuilder query = new StringBuilder();
            // Any detail whose ROBJREF equals the report Id counts, whatever its RTYPE; a header
            // with two such details appears twice in the result.
            query.AppendLine("SELECT NSR.LOGICALREF AS Id, NSR.LGROUPNR AS GroupId, NSR.LRTYP");
            query.AppendLine("FROM NS_RIGHTDETAIL AS NSRD");
            query.AppendLine("INNER JOIN NS_RIGHT AS NSR ON NSR.LOGICALREF = NSRD.HDRREF");
            query.AppendLine("WHERE NSRD.ROBJREF = @webReportId");

            var rights = Connection.Query<NSRight>(query.ToString(), new { webReportId }, Transaction);

            foreach (var nsRight in rights)
            {
                // The item carries the header's GroupId, not the header key, and its type comes
                // from LRTYP; it starts with an empty CustomProperties so callers never get null
                // there.
                var item = new AuthoritySelectionItemDto { Id = nsRight.GroupId, Type = (AuthorityType)nsRight.LRTYP, CustomProperties = new Dictionary<string, object>() };

                StringBuilder query2 = new StringBuilder();
                query2.AppendLine("SELECT");
                query2.AppendLine("  NSRIGHT_ID AS RightId");
                query2.AppendLine(" ,COMPANY AS Company");
                query2.AppendLine(" ,BRANCH AS BranchCode");
                query2.AppendLine("FROM");
                query2.AppendLine("  NS_RIGHT_BRANCH");
                query2.AppendLine("WHERE");
                query2.AppendLine("  NSRIGHT_ID = @nsRightId");

                // A separate query runs for each header found; only the first branch row is used.
                // For example, header 9 with branch row (Acme, 3) gives CustomProperties
                // CompanyName = Acme and BranchCode = 3.
                var nsRightBranch = Connection.QueryFirstOrDefault<NSRightBranch>(query2.ToString(), new { nsRightId = nsRight.Id }, Transaction);

                if (nsRightBranch != null)
                {
                    item.CustomProperties = new Dictionary<string, object>{ 
                        { "CompanyName", nsRightBranch.Company },
                        { "BranchCode", nsRightBranch.BranchCode }
                    };
                }

                items.Add(item);
            }

            return items;
        }

        public NSRight FindByGroupId(int groupId, AuthorityType authorizedType, string companyName, int branchCode)
        {
            // Finds a group's header of one type with its details, and for the Group type also
            // with the branch row for the given company and branch code; it returns null when
            // nothing matches.
            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT");
            query.AppendLine("   [NS_RIGHT].[LOGICALREF] AS Id");
            query.AppendLine("  ,[NS_RIGHT].[LGROUPNR] AS GroupId");
            query.AppendLine("  ,[NS_RIGHT].[FLGNEWREPORT] AS AllowNewReport");
            query.AppendLine("  ,[NS_RIGHT].[FLGEDITREPORT] AS AllowEditReport");
            query.AppendLine("  ,[NS_RIGHT].[FLGREFRESH] AS AllowRefreshReport");
            query.AppendLine("  ,[NS_RIGHT].[FLGLINKEDDBS] AS AllowLinkedDatabases");
            query.AppendLine("  ,[NS_RIGHT].[FLGLINKEDTABLES] AS AllowLinkedTables");
            query.AppendLine("  ,[NS_RIGHT].[FLGLOGOMODELS] AS AllowLogoModels");
            query.AppendLine("  ,[NS_RIGHT].[FLGUDMODELS] AS AllowUserDefinedModels");
            query.AppendLine("  ,[NS_RIGHT].[FLGTASKS] AS AllowTasks");
            query.AppendLine("  ,[NS_RIGHT].[FLGAREFRESH] AS AllowAutoRefresh");
            query.AppendLine("  ,[NS_RIGHT].[FLGTASKOPS] AS AllowTaskOptions");
            query.AppendLine("  ,[NS_RIGHT].[FLGTUIK] AS AllowTuik");
            query.AppendLine("  ,[NS_RIGHT].[FLGFIRMTRAN] AS AllowFirmTran");
            query.AppendLine("  ,[NS_RIGHT].[FLGBACKUPTODB] AS AllowBackupToDatabase");
            query.AppendLine("  ,[NS_RIGHT].[FLGWEBPUBLISH] AS AllowWebPublish");
            query.AppendLine("  ,[NS_RIGHT].[FLGWEBREPORTMNG] AS AllowWebReportManagement");
            query.AppendLine("  ,[NS_RIGHT].[LRTYP] AS LRTYP");
            query.AppendLine("  ,[NS_RIGHT].[FLGHIDE] AS AllowHide");
            query.AppendLine("  ,[NS_RIGHTDETAIL].[LOGICALREF] AS Id");
            query.AppendLine("  ,[NS_RIGHTDETAIL].[HDRREF] AS RightId");
            query.AppendLine("  ,[NS_RIGHTDETAIL].[RTYPE] AS RightType");
            query.AppendLine("  ,[NS_RIGHTDETAIL].[ROBJREF] AS ObjectRef");
            query.AppendLine("  ,[NS_RIGHTDETAIL].[HASRIGHT] AS HasRight");
            // Only the Group type joins the branch table. Other types select NULL columns under
            // the same aliases so the row keeps the Id split column that the three-way mapping
            // needs, and the branch part then arrives as null.
            if(authorizedType == AuthorityType.Group)
            {
                query.AppendLine("  ,[NS_RIGHT_BRANCH].[ID] AS Id");
                query.AppendLine("  ,[NS_RIGHT_BRANCH].[NSRIGHT_ID] AS RightId");
                query.AppendLine("  ,[NS_RIGHT_BRANCH].[COMPANY] AS Company");
                query.AppendLine("  ,[NS_RIGHT_BRANCH].[BRANCH] AS BranchCode");
            }
            else
            {
                query.AppendLine("  ,NULL AS Id");
                query.AppendLine("  ,NULL AS RightId");
                query.AppendLine("  ,NULL AS Company");
                query.AppendLine("  ,NULL AS BranchCode");
            }
            query.AppendLine("FROM");
            query.AppendLine("  NS_RIGHT");
            query.AppendLine("LEFT OUTER JOIN NS_RIGHTDETAIL ON NS_RIGHT.LOGICALREF = NS_RIGHTDETAIL.HDRREF");
            // For the Group type the WHERE below filters on branch columns, so headers with no
            // matching branch row drop out even though the join is LEFT.
            if (authorizedType == AuthorityType.Group)
            {
                query.AppendLine("LEFT OUTER JOIN NS_RIGHT_BRANCH ON NS_RIGHT.LOGICALREF = NS_RIGHT_BRANCH.NSRIGHT_ID");
            }
            query.AppendLine("WHERE");
            query.AppendLine("  [NS_RIGHT].[LGROUPNR] = @groupId AND [NS_RIGHT].[LRTYP] = @authorizedType");
            if (authorizedType == AuthorityType.Group)
            {
                query.AppendLine(" AND [NS_RIGHT_BRANCH].[COMPANY] = @companyName AND [NS_RIGHT_BRANCH].[BRANCH] = @branchCode");
            }

            // Same folding as in GetAllAsync: one instance per header Id, with details added row
            // by row.
            Dictionary<int, NSRight> cache = new Dictionary<int, NSRight>();

            var permission = Connection.Query<NSRight, NSRightDetail, NSRightBranch, NSRight>(query.ToString(), (nsRight, nsRightDetail, nsRightBranch) =>
            {
                NSRight temp;
                if (!cache.TryGetValue(nsRight.Id, out temp))
                {
                    temp = nsRight;
                    temp.Details = new List<NSRightDetail>();
                    temp.BranchInfo = nsRightBranch;
                    cache.Add(temp.Id, temp);
                }

                if (nsRightDetail != null)
                {
                    temp.Details.Add(nsRightDetail);
                }

                // Distinct collapses the repeated references and FirstOrDefault keeps the first
                // header, or null when no rows came back.
                return temp;
            }, new { groupId, authorizedType, companyName, branchCode }, Transaction).Distinct().FirstOrDefault();

            return permission;
        }

        public NSRightDetail FindPermissionDetail(int objId, int groupId, AuthorityType authorizedType, string companyName, int branchCode)
        {
            // Finds one detail for an object, group and type with RTYPE fixed at 4; for the Group
            // type the header must also have a branch row with the given company and branch code.
            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT");
            query.AppendLine("  D.LOGICALREF AS Id, D.HDRREF AS RightId, D.RTYPE AS RightType, D.ROBJREF AS ObjectRef");
            query.AppendLine("FROM");
            query.AppendLine("  NS_RIGHT R");
            query.AppendLine("INNER JOIN NS_RIGHTDETAIL D ON D.HDRREF = R.LOGICALREF");
            // The INNER JOIN on the branch table means a Group header with no branch row never
            // matches.
            if(authorizedType == AuthorityType.Group)
            {
                query.AppendLine("INNER JOIN NS_RIGHT_BRANCH B ON B.NSRIGHT_ID = R.LOGICALREF");
            }
            query.AppendLine("WHERE");
            query.AppendLine("  D.ROBJREF = @objId AND R.LGROUPNR = @groupId AND D.RTYPE = @rtype AND R.LRTYP = @authorizedType");
            if (authorizedType == AuthorityType.Group)
            {
                query.AppendLine("  AND B.COMPANY = @companyName AND B.BRANCH = @branchCode");
            }

            // Returns null when nothing matches and throws when more than one detail matches;
            // companyName and branchCode are supplied even when the statement does not use them.
            var permission = Connection
                .QuerySingleOrDefault<NSRightDetail>(query.ToString(),
                new
                {
                    objId = objId,
                    groupId = groupId,
                    rtype = 4,
                    authorizedType = (int)authorizedType,
                    companyName = companyName,
                    branchCode = branchCode
                }, Transaction);

            return permission;
        }
    }
}
