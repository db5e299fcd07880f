/*
 * Runs SQL Server queries through the ADO.NET provider factory for System.Data.SqlClient, using a
 * connection string read once in the constructor from the "dorlevel" entry. Outside
 * ProductConf.IsLogo mode, that string is completed with a password from the registry. Each query
 * method opens a new connection into the shared _connection field through GetConnection and closes
 * it in a finally block, so calls on one instance reuse that field.
 * ExecuteWithCustomConnectionString uses its own connection instead. GetCurrentCatalog reports the
 * catalog last passed to GetConnection, or else the initial catalog of the configured string.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Lib
{
    public class DbOperations : IDisposable
    {
        /// <summary>
        /// All connections, commands and adapters come from this factory, so the class works only
        /// with the provider-neutral Db* base types.
        /// </summary>
        private readonly DbProviderFactory _sqlFactory;
        /// <summary>
        /// Overwritten on every GetConnection call, so only the most recently created connection
        /// can be closed through it.
        /// </summary>
        private DbConnection _connection;
        private readonly string _connectionString;
        /// <summary>
        /// Stays empty until GetConnection receives a non-empty catalog; GetCurrentCatalog reads
        /// empty as "use the configured initial catalog".
        /// </summary>
        private string _currentCatalog = "";

        public DbOperations()
        {
            _sqlFactory = DbProviderFactories.GetFactory("System.Data.SqlClient");
            _connectionString = GetConnectionStringFromConfig();
        }

        /// <summary>
        /// Creates a new connection each time and returns with it open. A non-empty catalog
        /// replaces the "initial catalog" key of a copy of the configured string and is remembered
        /// in _currentCatalog.
        /// </summary>
        private void GetConnection(string catalog = null)
        {
            _connection = _sqlFactory.CreateConnection();
            _connection.ConnectionString = _connectionString;
            if (!string.IsNullOrEmpty(catalog))
            {
                var csb = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                csb["initial catalog"] = catalog;
                _currentCatalog = catalog;
                _connection.ConnectionString = csb.ConnectionString;
            }
            _connection.Open();
        }

        /// <summary>
        /// Logoda user ile baglanilmasi, Dorlevel de sa ile baglanilmasi lazim. Bunun icin user password kismindan bakiyoruz. Custom calismalarda Dorlevel de sa password bilgisi nerede ise connectionStringden kontrolü yapıyoruz.
        /// </summary>
        /// <returns></returns>
        private static string GetConnectionStringFromConfig()
        {
            // sa dbusername
            var connectionString = NEnvironment.ConnectionStrings["dorlevel"];
            // In this mode the configured string is returned exactly as read, with no password
            // lookup.
            if (ProductConf.IsLogo)
            {
                return connectionString;
            }
            string databaseName = Framework.Utils.NToolkit.DorlevelRegistry.GetDBUserName(Framework.Utils.DorlevelPackage.Manager, DorlevelPackageVersion.Custom);
            // The registry user name is used only if it occurs somewhere in the connection string
            // text.
            if (!string.IsNullOrWhiteSpace(databaseName) && connectionString.IndexOf(databaseName)>-1)
            {
                string password = Framework.Utils.NToolkit.DorlevelRegistry.GetDBPassword(Framework.Utils.DorlevelPackage.Manager, databaseName, DorlevelPackageVersion.Custom);
                // An empty Password=; entry is filled in. Otherwise the password is inserted after
                // every "name;" occurrence: with user "hr" and password "p", "User Id=hr;" becomes
                // "User Id=hr;Password=p;". If the name is not followed by ';', the string is
                // unchanged.
                if (connectionString.Contains("Password=;"))
                {
                    connectionString = connectionString.Replace("Password=;", string.Format("Password={0};", password));
                }
                else
                {
                    connectionString = connectionString.Replace(string.Format("{0};", databaseName), string.Format("{0};Password={1};", databaseName, password));
                }
            }
            return connectionString;
        }

        /// <summary>
        /// Execute sqlText
        /// </summary>
        /// <param name="sqlText">SQL Text with parameters</param>
        /// <returns></returns>
        public DataSet Execute(string sqlText)
        {
            // Each result set of the batch becomes its own table in the DataSet.
            var dataSet = new DataSet();
            try
            {
                GetConnection();
                var cmd = _sqlFactory.CreateCommand();
                cmd.CommandText = sqlText;
                cmd.Connection = _connection;
                var adapter = _sqlFactory.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                adapter.Fill(dataSet);

                return dataSet;
            }
            catch (System.Exception ex)
            {
                // The rethrown plain Exception folds the message, inner exception text and stack
                // trace into one message, so the original exception type is not kept.
                throw new System.Exception(ex.Message + Environment.NewLine + ex.InnerException + Environment.NewLine + ex.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Execute sqlText on the given connection instead of the configured one
        /// (e.g. a performance target's SQL on the database of its integration setting)
        /// </summary>
        public DataSet ExecuteWithCustomConnectionString(string sqlText, string connectionString)
        {
            var dataSet = new DataSet();
            // The using block disposes this connection; _connection and _currentCatalog are not
            // touched, and exceptions propagate unwrapped, unlike in Execute.
            using (var connection = _sqlFactory.CreateConnection())
            {
                connection.ConnectionString = connectionString;
                connection.Open();
                var cmd = _sqlFactory.CreateCommand();
                cmd.CommandText = sqlText;
                cmd.Connection = connection;
                var adapter = _sqlFactory.CreateDataAdapter();
                adapter.SelectCommand = cmd;
                adapter.Fill(dataSet);

                return dataSet;
            }
        }

        /// <summary>
        /// Reading the indexer needs an initial catalog entry in the configured string;
        /// DbConnectionStringBuilder throws for a missing key.
        /// </summary>
        public string GetCurrentCatalog()
        {
            if (string.IsNullOrEmpty(_currentCatalog))
            {
                var csb = new DbConnectionStringBuilder { ConnectionString = _connectionString };
                return csb["initial catalog"].ToString();
            }
            return _currentCatalog;
        }

        /// <summary>
        /// Any exception while opening yields false; the finally block closes the connection only
        /// if it actually opened.
        /// </summary>
        public bool TestConnection()
        {
            try
            {
                GetConnection();
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (_connection.State == ConnectionState.Open)
                {
                    _connection.Close();
                }
            }
        }

        public bool CheckDbExist(string catalog)
        {
            try
            {
                GetConnection();
                var cmd = _sqlFactory.CreateCommand();
                // Matches the name with or without square brackets, so both "HR" and "[HR]" find a
                // database named HR.
                cmd.CommandText = "SELECT COUNT(*) FROM MASTER.dbo.sysdatabases WHERE ('[' + name + ']' = @catalog OR name = @catalog)";
                var catalogParameter = cmd.CreateParameter();
                catalogParameter.ParameterName = "@catalog";
                // A null catalog is sent as an empty string rather than a null reference.
                catalogParameter.Value = (object)catalog ?? string.Empty;
                cmd.Parameters.Add(catalogParameter);
                cmd.Connection = _connection;
                var result = Convert.ToInt32(cmd.ExecuteScalar());
                // True only when exactly one row matched.
                return result == 1;
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Releases nothing itself; connections are closed by each method's finally or using block.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Virtual, so a derived class can return a different value than the framework persister's
        /// process id.
        /// </summary>
        public virtual string GetProcessId()
        {
            return Framework.Persister.Database.Context.NetContext.Database.ProcessId;
        }
    }
}
