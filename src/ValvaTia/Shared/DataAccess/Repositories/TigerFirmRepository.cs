using Dapper;
using ValvaTia.Shared.DataAccess.Contracts;
using ValvaTia.Shared.DataAccess.Entities.ERP;
using ValvaTia.Shared.DataAccess.Repositories.Contracts;
using ValvaTia.Shared.Enums;
using System.Data;
using System.Text;
using System.Threading.Tasks;

namespace ValvaTia.Shared.DataAccess.Repositories
{
    public class TigerFirmRepository : ErpRepositoryBase<TigerFirm>, ITigerFirmRepository
    {
        public TigerFirmRepository(IDbTransaction transaction, string erpDatabaseName) : base(transaction, erpDatabaseName)
        {
        }

        public async Task<TigerFirm> FindByNumberAsync(int firmNumber)
        {
            var query = new StringBuilder();
            query.AppendLine(Entity.ToSqlStatement(SqlStatementType.Select, TableName));
            // AppendLine puts the filter on its own line after the generated SELECT. Returns the
            // first matching firm, or null when no firm has this NR.
            query.AppendLine("WHERE [NR] = @firmNumber");

            return await Connection.QueryFirstOrDefaultAsync<TigerFirm>(query.ToString(), new { firmNumber }, Transaction);
        }
    }
}
