using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace Dorlevel.Framework.Persister.Database.Provider.SqlServer
{
    /// <summary>
    /// SQL Server ADO nesneleri (System.Data.SqlClient)
    /// </summary>
    public class NSqlServerDbProviderFactory : I_NDbProviderFactory
    {
        public IDbCommand CreateCommand()
        {
            return new SqlCommand();
        }

        public IDbDataAdapter CreateDataAdapter()
        {
            return new SqlDataAdapter();
        }

        public IDbConnection CreateConnection()
        {
            return new SqlConnection();
        }

        public DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return new SqlConnectionStringBuilder();
        }

        public string GetTableName(string table, string schema)
        {
            return string.IsNullOrEmpty(schema) ? table : string.Format("{0}.dbo.{1}", schema, table);
        }

        public string GetParamString(string param)
        {
            return "@" + param;
        }
    }
}
