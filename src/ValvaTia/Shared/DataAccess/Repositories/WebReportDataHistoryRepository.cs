using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    /// <summary>
    /// Web rapor veri geçmişi için repository class.
    /// </summary>
    public class WebReportDataHistoryRepository : RepositoryBase<DorranorWebReportDataHistory>, IWebReportDataHistoryRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WebReportDataHistoryRepository(IDbTransaction transaction) : base(transaction) { }

        /// <summary>
        /// Rapor Id'sine göre dökümanı getirir.
        /// </summary>
        /// <param name="reportId">Rapor Id'si.</param>
        public IEnumerable<DorranorWebReportDataHistory> GetReportDataHistoryByReportId(int reportId)
        {
            StringBuilder query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            // Newest entries come first.
            query.AppendLine("WHERE [REPORT_ID] = @reportId ORDER BY CREATED_DATE DESC");

            // Returns an empty sequence when the report has no history.
            return Connection.Query<DorranorWebReportDataHistory>(query.ToString(), new { reportId }, Transaction);
        }

        /// <summary>
        /// Rapor Id'sine göre dökümanı siler.
        /// </summary>
        /// <param name="reportId">Rapor Id'si.</param>
        public async Task DeleteByReportIdAsync(int reportId)
        {
            StringBuilder query = new StringBuilder();
            // TableName comes from the base class and is inlined, while reportId stays a
            // parameter. All history rows of the report are deleted.
            query.AppendLine($"DELETE {TableName} WHERE REPORT_ID = @reportId;");

            await Connection.ExecuteAsync(query.ToString(), new { reportId }, Transaction);
        }
    }
}
