using System.Data;
using System.Data.Common;
using Npgsql;

namespace Dorlevel.Framework.Persister.Database.Provider.PostgreSql
{
    /// <summary>
    /// PostgreSQL ADO nesneleri (Npgsql); şirket şeması PostgreSQL şeması olarak kullanılır
    /// </summary>
    public class NPostgreSqlDbProviderFactory : I_NDbProviderFactory
    {
        public IDbCommand CreateCommand()
        {
            return new NpgsqlCommand();
        }

        public IDbDataAdapter CreateDataAdapter()
        {
            return new NpgsqlDataAdapter();
        }

        public IDbConnection CreateConnection()
        {
            return new NpgsqlConnection();
        }

        public DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new NpgsqlConnectionStringBuilder();
        }

        public string GetTableName(string table, string schema)
        {
            return string.IsNullOrEmpty(schema) ? table : string.Format("{0}.{1}", schema, table);
        }

        public string GetParamString(string param)
        {
            return ":" + param;
        }
    }
}
