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
    /// Rapor dağıtım programı için repository class.
    /// </summary>
    public class WebReportTaskRepository : RepositoryBase<DORRANORWebReportTask>, IWebReportTaskRepository
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public WebReportTaskRepository(IDbTransaction transaction) : base(transaction) { }

        /// <summary>
        /// İşlem key'ine göre dağıtım programını getirir.
        /// </summary>
        /// <param name="jobKey">İş key'i.</param>
        public async Task<DORRANORWebReportTask> FindByJobKeyAsync(string jobKey)
        {
            var query = new StringBuilder();
            query.Append(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            // Append adds no newline, so the leading space is what separates WHERE from the select
            // text.
            query.Append(" WHERE [JOB_KEY] = @jobKey;");

            // QuerySingleAsync throws when no row or more than one row has the key. Callers must
            // handle a missing key as an exception, not as null.
            return await this.Connection.QuerySingleAsync<DORRANORWebReportTask>(query.ToString(), new { jobKey }, Transaction);
        }

        /// <summary>
        /// Rapor Id'sine göre dağıtım programını getirir.
        /// </summary>
        /// <param name="webReportId">Rapor Id'si.</param>
        public async Task<IEnumerable<DORRANORWebReportTask>> FindByReportIdAsync(int webReportId)
        {
            var query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine(" WHERE WEBREPORT_ID = @webReportId");

            // Same query as FindWebReportTaskByReportId. Keep the two in step.
            return await this.Connection.QueryAsync<DORRANORWebReportTask>(query.ToString(), new { webReportId }, Transaction);
        }

        /// <summary>
        /// Rapor Id'sine göre dağıtım programını getirir.
        /// </summary>
        /// <param name="webReportId">Rapor Id'si.</param>
        public IEnumerable<DORRANORWebReportTask> FindWebReportTaskByReportId(int webReportId)
        {
            var query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine(" WHERE WEBREPORT_ID = @webReportId");

            return this.Connection.Query<DORRANORWebReportTask>(query.ToString(), new { webReportId }, Transaction);
        }
    }
}
