using System;
using System.Data;
using System.Data.Common;
using Dorlevel.EFatura.DataObjects.Entity;
using System.Xml.Serialization;
using Dorlevel.EFatura.DataObjects.Repository;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class TestRepository
    {
        #region private fields

        private DbProviderFactory _providerFactory;
        private string _connectionString;
        private string _schema;
        private ProviderType _providerType;

        #endregion

        #region public methods
        public ProviderType GetProviderType()
        {
            return _providerType;
        }
        #endregion

        #region private methods
        private DbCommand CreateCommand()
        {
            return _providerFactory.CreateCommand();
        }
        #endregion

        [System.Runtime.InteropServices.ComVisible(false)]
        #region public methods
        public void Configure(string connectionString, string schema, ProviderType providerType)
        {
            // Validation runs before any field changes, so a rejected call keeps the previous
            // configuration.
            if (string.IsNullOrEmpty(connectionString)) throw new Exception("ConnectionString is not configured");
            _providerType = providerType;
            var providerFactoryString = string.Empty;
            switch (providerType)
            {
                case ProviderType.SystemDataSqlClient:
                    providerFactoryString = "System.Data.SqlClient";
                    break;
                case ProviderType.SystemDataOracleClient:
                    providerFactoryString = "System.Data.OracleClient";
                    break;
                case ProviderType.OracleDataAccessClient:
                    providerFactoryString = "Oracle.DataAccess.Client";
                    break;
            }
            // _providerType is already updated here. If GetFactory throws for an unregistered
            // provider, the type has changed while the factory and connection string keep their
            // earlier values.
            _providerFactory = DbProviderFactories.GetFactory(providerFactoryString);
            // A null schema is stored as empty, so later code need not check for null.
            _schema = string.IsNullOrEmpty(schema) ? string.Empty : schema;
            _connectionString = connectionString;
        }
        public DbConnection CreateConnection()
        {
            // _connectionString is set only at the end of a successful Configure, so this throws
            // on an unconfigured repository.
            if (string.IsNullOrEmpty(_connectionString)) throw new Exception("ConnectionString is not configured");
            var connection = _providerFactory.CreateConnection();
            if (connection != null)
            {
                connection.ConnectionString = _connectionString;
                return connection;
            }
            else return null;
        }
        public DbDataAdapter CreateDataAdapter()
        {
            // Requires Configure first; otherwise _providerFactory is null and this throws
            // NullReferenceException.
            return _providerFactory.CreateDataAdapter();
        }
        public DbCommandBuilder CreateCommandBuilder()
        {
            return _providerFactory.CreateCommandBuilder();
        }

        public void TestConnection() 
        {
            DbConnection connection = CreateConnection();
            try
            {
                connection.Open();
            }
            finally
            {
                // Exceptions from Open propagate to the caller, and Close runs only if Open
                // succeeded.
                if (connection.State == ConnectionState.Open) connection.Close();
            }
        }
        # endregion
    }
}
