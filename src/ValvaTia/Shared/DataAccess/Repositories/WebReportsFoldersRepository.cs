using System.Data;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Enums;
using System.Collections.Generic;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    /// <summary>
    /// Rapor klasörleri için repository class.
    /// </summary>
    public class WebReportsFoldersRepository : RepositoryBase<DORRANORWebReportsFolders>, IWebReportsFoldersRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WebReportsFoldersRepository(IDbTransaction transaction) : base(transaction) { }

        /// <summary>
        /// Klasör adına göre verileri getirir.
        /// </summary>
        /// <param name="foldername">Klasör adı.</param>
        public DORRANORWebReportsFolders FindByFoldername(string foldername)
        {
            var query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine("WHERE [NAME] = @foldername");

            // Returns null when no folder has the name. Throws when more than one folder shares
            // it.
            return this.Connection.QuerySingleOrDefault<DORRANORWebReportsFolders>(query.ToString(), new { foldername }, Transaction);
        }

        /// <summary>
        /// Klasör listesini getirir.
        /// </summary>
        public IEnumerable<DORRANORWebReportsFolders> GetWebReportFolderList()
        {
            // Only PARENT_ID needs an alias, because ID and NAME map to properties by name. Same
            // query as FindAllAsync.
            var query = "SELECT [ID], [PARENT_ID] AS ParentId, [NAME] FROM DORRANOR_WEBREPORTS_FOLDERS";

            return this.Connection.Query<DORRANORWebReportsFolders>(query, null, Transaction);
        }

        /// <summary>
        /// Tüm klasörleri getirir.
        /// </summary>
        public async Task<IEnumerable<DORRANORWebReportsFolders>> FindAllAsync()
        {
            var query = "SELECT [ID], [PARENT_ID] AS ParentId, [NAME] FROM DORRANOR_WEBREPORTS_FOLDERS";

            return await this.Connection.QueryAsync<DORRANORWebReportsFolders>(query, null, Transaction);
        }

        /// <summary>
        /// Klasör adına göre klasörü getirir.
        /// </summary>
        /// <param name="folderName">Klasör adı.</param>
        public async Task<DORRANORWebReportsFolders> FindByFolderNameAsync(string folderName)
        {
            var query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine("WHERE [NAME] = @folderName");

            return await this.Connection.QuerySingleOrDefaultAsync<DORRANORWebReportsFolders>(query.ToString(), new { folderName }, Transaction);
        }

        /// <summary>
        /// Klasör Id'sine göre klasör bilgilerini siler.
        /// </summary>
        /// <param name="id">Klasör id'si.</param>
        public override void Delete(int id)
        {
            var sqlQuery = new StringBuilder();
            // Children of the deleted folder move up to its parent. For example, deleting folder 5
            // with PARENT_ID 2 re-parents its children to 2. A top-level folder's children get
            // PARENT_ID 0 and become top-level.
            sqlQuery.AppendLine("UPDATE F SET F.PARENT_ID = P.PARENT_ID FROM [dbo].[DORRANOR_WEBREPORTS_FOLDERS] P ");
            sqlQuery.AppendLine("INNER JOIN [dbo].[DORRANOR_WEBREPORTS_FOLDERS] F ON F.PARENT_ID = P.ID WHERE P.ID = @id");
            // Reports in the folder move to its parent folder. This join still needs the folder
            // row, so it must run before base.Delete, or the reports would keep the deleted id.
            // Reports in a top-level folder move only if a folder row with ID 0 exists.
            sqlQuery.AppendLine("UPDATE R SET R.FOLDER_ID = PF.ID FROM DORRANOR_WEBREPORTS R ");
            sqlQuery.AppendLine("INNER JOIN DORRANOR_WEBREPORTS_FOLDERS F ON R.FOLDER_ID = F.ID ");
            sqlQuery.AppendLine("INNER JOIN DORRANOR_WEBREPORTS_FOLDERS PF ON PF.ID = F.PARENT_ID WHERE R.FOLDER_ID = @id");

            Connection.Execute(sqlQuery.ToString(), new { id }, Transaction);

            // Runs last, in the same transaction as both updates.
            base.Delete(id);
        }

        /// <summary>
        /// Klasör Id'sine göre klasör bilgilerini siler.
        /// </summary>
        /// <param name="id">Klasör Id'si.</param>
        public override async Task DeleteAsync(int id)
        {
            // Same steps and order as Delete. Keep the two in step.
            var query = new StringBuilder();
            query.AppendLine("UPDATE F SET F.PARENT_ID = P.PARENT_ID FROM [dbo].[DORRANOR_WEBREPORTS_FOLDERS] P");
            query.AppendLine("INNER JOIN [dbo].[DORRANOR_WEBREPORTS_FOLDERS] F ON F.PARENT_ID = P.ID WHERE P.ID = @id");
            query.AppendLine("UPDATE R SET R.FOLDER_ID = PF.ID FROM DORRANOR_WEBREPORTS R");
            query.AppendLine("INNER JOIN DORRANOR_WEBREPORTS_FOLDERS F ON R.FOLDER_ID = F.ID ");
            query.AppendLine("INNER JOIN DORRANOR_WEBREPORTS_FOLDERS PF ON PF.ID = F.PARENT_ID WHERE R.FOLDER_ID = @id");

            await Connection.ExecuteAsync(query.ToString(), new { id }, Transaction);

            await base.DeleteAsync(id);
        }

        /// <summary>
        /// ParentId'ye göre alt klasörleri getirir.
        /// </summary>
        /// <param name="parentId">İlgili klasörün Id'si.</param>
        public async Task<IEnumerable<DORRANORWebReportsFolders>> GetSubFoldersAsync(int parentId)
        {
            // Direct children only. Deeper levels are not included.
            var query = "SELECT [ID], [PARENT_ID] AS ParentId, [NAME] FROM DORRANOR_WEBREPORTS_FOLDERS WHERE [PARENT_ID] = @parentId";

            return await this.Connection.QueryAsync<DORRANORWebReportsFolders>(query, new { parentId }, Transaction);
        }

        /// <summary>
        /// Silinmesi istenilen klasör kök dizin olarak atanmış mı kontrol eder.
        /// </summary>
        /// <param name="parentId">İlgili klasörün Id'si.</param>
        public bool ParentsValid(int parentId)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT P.* FROM DORRANOR_WEBREPORTS_FOLDERS P");
            query.AppendLine(" LEFT OUTER JOIN DORRANOR_WEBREPORTS_FOLDERS PP ON PP.ID = P.PARENT_ID");
            // True when the folder is top-level or its parent is top-level. For example, folder 7
            // under folder 3, where folder 3 has PARENT_ID 0, gives true. An unknown id gives
            // false.
            query.AppendLine(" WHERE P.ID = @parentId AND (P.PARENT_ID = 0 OR PP.PARENT_ID = 0)");

            return this.Connection.QuerySingleOrDefault<DORRANORWebReportsFolders>(query.ToString(), new { parentId }, Transaction) != null;
        }

        /// <summary>
        /// Rapor id'ye göre klasör bilgisini getirir.
        /// </summary>
        /// <param name="reportId">Rapor id'si.</param>
        public async Task<DORRANORWebReportsFolders> FindByReportIdAsync(int reportId)
        {
            var query = new StringBuilder();
            query.AppendLine("SELECT F.* FROM DORRANOR_WEBREPORTS_FOLDERS F");
            query.AppendLine("INNER JOIN DORRANOR_WEBREPORTS R ON R.FOLDER_ID = F.ID");
            query.AppendLine("WHERE R.ID = @reportId");

            // Returns null when the report is missing or its FOLDER_ID matches no folder.
            return await this.Connection.QueryFirstOrDefaultAsync<DORRANORWebReportsFolders>(query.ToString(), new { reportId }, Transaction);
        }
    }
}
