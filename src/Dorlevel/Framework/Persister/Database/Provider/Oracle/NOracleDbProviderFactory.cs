using System.Data;
using System.Data.Common;

namespace Dorlevel.Framework.Persister.Database.Provider.Oracle
{
    /// <summary>
    /// Oracle ADO nesneleri: kurulu ODP.NET (Oracle.DataAccess.Client) sağlayıcısından alınır
    /// </summary>
    public class NOracleDbProviderFactory : I_NDbProviderFactory
    {
        private const string ProviderName = "Oracle.DataAccess.Client";

        private static DbProviderFactory Factory
        {
            get { return DbProviderFactories.GetFactory(ProviderName); }
        }

        public IDbCommand CreateCommand()
        {
            return Factory.CreateCommand();
        }

        public IDbDataAdapter CreateDataAdapter()
        {
            return Factory.CreateDataAdapter();
        }

        public IDbConnection CreateConnection()
        {
            return Factory.CreateConnection();
        }

        public DbConnectionStringBuilder CreateConnectionStringBuilder()
        {
            return Factory.CreateConnectionStringBuilder();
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
