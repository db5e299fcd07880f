using Dapper;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Enums;
using System.Data;
using System.Text;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    /// <summary>
    /// FindByKey adds a key lookup; every other member is inherited.
    /// </summary>
    public class ReportViewerRepository : RepositoryBase<DORRANORViewer>, IReportViewerRepository
    {
        public ReportViewerRepository(IDbTransaction transaction) : base(transaction)
        {
        }

        public DORRANORViewer FindByKey(string key)
        {
            var query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            query.AppendLine("WHERE [KEY_] = @key");

            // QuerySingle throws when no row or more than one row has this key, unlike FindById,
            // which returns null.
            return Connection.QuerySingle<DORRANORViewer>(query.ToString(), new { key }, Transaction);
        }
    }
}
