using System.Data;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    /// <summary>
    /// Rapor bilgileri için repository class.
    /// </summary>
    public class WebReportRepository : RepositoryBase<DORRANORWebReport>, IWebReportRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WebReportRepository(IDbTransaction transaction) : base(transaction) { }

        /// <summary>
        /// Çalışma kitabı Id'siye göre rapor listesini getrir.
        /// </summary>
        /// <param name="workbookId">Çalışma kitabı Id'si.</param>
        public IEnumerable<DORRANORWebReport> FindWebReportsByWorkbookId(int workbookId)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine("WHERE WORKBOOK_ID = @workbookId");

            return Connection.Query<DORRANORWebReport>(query.ToString(), new { workbookId }, Transaction);
        }

        /// <summary>
        /// Rapor Id'sine göre raporu siler.
        /// </summary>
        /// <param name="id">Rapor Id'si.</param>
        public override void Delete(int id)
        {
            var sqlQuery = new StringBuilder();
            sqlQuery.AppendLine("DELETE DORRANOR_WEBREPORTS_TASKS WHERE WEBREPORT_ID = @id;");
            // Both statements share one @id and run in a single round trip. Rows that reference
            // the report are removed before the report row itself.
            sqlQuery.AppendLine("DELETE NS_RIGHTDETAIL WHERE ROBJREF = @id;");

            Connection.Execute(sqlQuery.ToString(), new { id }, Transaction);

            // Runs in the same transaction, after the dependent rows are gone.
            base.Delete(id);
        }

        /// <summary>
        /// Klasör bilgileri ile beraber rapor listesini getrir.
        /// </summary>
        /// <param name="folderIds">Klasör id listesi.</param>
        public IEnumerable<DORRANORWebReport> GetWebReportsWithFolder(int[] folderIds)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT WR.ID AS ID, WR.FOLDER_ID AS FolderId, WR.REPORT_NAME AS NAME");
            query.AppendLine("FROM DORRANOR_WEBREPORTS AS WR");
            // The inner join drops reports whose FOLDER_ID matches no folder row.
            query.AppendLine("INNER JOIN DORRANOR_WEBREPORTS_FOLDERS AS FLD ON WR.FOLDER_ID = FLD.ID");

            // With an empty array no filter is added, and every report in an existing folder is
            // returned, not none.
            if (folderIds.Length != 0)
            {
                query.AppendLine("WHERE WR.FOLDER_ID IN($" + string.Join(",", folderIds) + ")");
            }

            // No parameters are passed because the ids are written into the SQL text.
            return this.Connection.Query<DORRANORWebReport>(query.ToString(), null, Transaction);
        }

        /// <summary>
        /// Yayınlanmış raporları getirir.
        /// </summary>
        /// <param name="folderId">Klasör Id'si.</param>
        public async Task<IEnumerable<DORRANORWebReport>> GetAllPublishedWebReports(int folderId)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("WITH CTE AS");
            query.AppendLine("(SELECT ID, NAME, PARENT_ID");
            query.AppendLine("FROM DORRANOR_WEBREPORTS_FOLDERS");
            // A folderId of 0 starts from all top-level folders (PARENT_ID = 0), otherwise it
            // starts from the given folder. The recursive part then adds every descendant, so
            // reports in subfolders are included.
            query.AppendLine(folderId == 0 ? "WHERE PARENT_ID = 0" : "WHERE ID = @folderId");
            query.AppendLine("UNION ALL SELECT e.ID, e.NAME, e.PARENT_ID");
            query.AppendLine("FROM DORRANOR_WEBREPORTS_FOLDERS e");
            // Recursion follows PARENT_ID. A cycle in the parents fails at SQL Server's default
            // recursion limit of 100.
            query.AppendLine("INNER JOIN CTE o ON o.ID = e.PARENT_ID)");
            // The aliases map the columns to entity property names for Dapper.
            query.AppendLine("SELECT R.[Id] AS Id,");
            query.AppendLine("R.[FOLDER_ID] AS FolderId,");
            query.AppendLine("R.[REPORT_NAME] AS Name,");
            query.AppendLine("R.[IS_PUBLISHED] AS Published,");
            query.AppendLine("R.[CREATED_BY] AS CreatedBy,");
            query.AppendLine("R.[CREATED_DATE] AS CreatedDate,");
            query.AppendLine("R.[MODIFIED_BY] AS ModifiedBy,");
            query.AppendLine("R.[MODIFIED_DATE] AS ModifiedDate,");
            query.AppendLine("R.[REPORT_TEMPLATE] AS ReportTemplate,");
            query.AppendLine("R.[REPORT_TYPE] AS Type,");
            query.AppendLine("R.[DATA_UPDATE_DATE] AS DataUpdateDate,");
            query.AppendLine("R.[SOURCE] AS Source,");
            query.AppendLine("R.[DATA_STATUS] AS DataStatus,");
            query.AppendLine("R.[WORKBOOK_ID] AS WorkbookId");
            query.AppendLine("FROM CTE F");
            query.AppendLine("INNER JOIN DORRANOR_WEBREPORTS R ON R.FOLDER_ID = F.ID");
            query.AppendLine("WHERE R.IS_PUBLISHED = 1");
            
            return await Connection.QueryAsync<DORRANORWebReport>(query.ToString(), new { folderId }, Transaction);
        }

        /// <summary>
        /// Raporun ismi daha önce kullanılmış mı kontrol eder.
        /// </summary>
        /// <param name="reportName">Rapor adı.</param>
        /// <param name="reportId">Rapor Id'si.</param>
        public async Task<bool> IsReportNameExistsAsync(string reportName, int reportId)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT COUNT(ID) AS COUNT");
            query.AppendLine("FROM DORRANOR_WEBREPORTS");
            // The report's own id is excluded, so keeping its current name is not a duplicate. For
            // a new report, pass an id that matches no row.
            query.AppendLine("WHERE [ID] <> @reportId AND [REPORT_NAME] = @reportName");

            var result = await Connection.QueryFirstOrDefaultAsync<int>(query.ToString(), new { reportName, reportId }, Transaction);

            return result > 0;
        }
    }
}
