using ValvaTia.Shared.DataAccess.QueryGenerators;
using ValvaTia.Shared.Enums;

namespace ValvaTia.Shared.DataAccess.Contracts
{
    public static class SqlStatementExtensions
    {
        /// <summary>
        /// Entity için <see cref="SqlStatementGenerator"/> ile sql cümlesi üretir.
        /// </summary>
        public static string ToSqlStatement(this object entity, SqlStatementType statementType, string tableName)
        {
            return SqlStatementGenerator.Generate(entity, statementType, tableName);
        }
    }
}
