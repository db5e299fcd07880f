// ReSharper disable ArrangeAccessorOwnerBody
// ReSharper disable UnusedMember.Global

#region

using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using Dorlevel.Framework.Core.Localization;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Database.Base;
using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.HR.Web.Configuration;
using LogonDetail = Dorlevel.Framework.Core.Security.Account.LogonDetail;

#endregion

namespace Dorlevel.Common.ASP
{
    /// <summary>
    /// Runs the org chart's SQL Server reads and writes and builds the text of its chart queries.
    /// It uses one provider factory and one connection string, both set up in the constructor.
    /// Almost every public method calls GetConnection to open a new connection in the shared
    /// _connection field, runs one command and closes it in finally, so calls on one instance must
    /// not overlap. Execute alone writes the session context first through SetContext. Most methods
    /// turn a failure into a new Exception whose message joins the original message, inner
    /// exception and stack trace. BuiltOrgChartQuery builds on BuiltRootOrgChartQuery and may query
    /// the database through GetLevelOfOrgItem to bound the level range.
    /// </summary>
    public class OrgChartDbOperations : IDisposable
    {
        private const string CONTEXT_SQL = "declare @Length tinyint declare @Ctx varbinary(128)" +
                                              "select @Length = len(@username) " +
                                              "select @Ctx = convert(binary(1), @Length) + convert(varbinary(127), @username)" +
                                              "set context_info @Ctx";

        /// <summary>
        /// Resolved once in the constructor and used to create every connection, command and data
        /// adapter in this class.
        /// </summary>
        private readonly DbProviderFactory _sqlFactory;
        /// <summary>
        /// Replaced with a new connection on every GetConnection call, and closed again in the
        /// finally block of the calling method.
        /// </summary>
        private DbConnection _connection;
        /// <summary>
        /// Built once by GetConnectionStringFromConfig, so registry or config changes made after
        /// construction are not seen by this instance.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// Stays empty until GetConnection is given a catalog, and none of this class's own calls
        /// pass one. While it is empty, GetCurrentCatalog falls back to the configured initial
        /// catalog.
        /// </summary>
        private string _currentCatalog = "";

        #region CTOR

        /// <summary>
        /// GetFactory throws if the SqlClient provider is not registered, so construction fails
        /// before any connection string is read.
        /// </summary>
        public OrgChartDbOperations()
        {
            _sqlFactory = DbProviderFactories.GetFactory("System.Data.SqlClient");
            _connectionString = GetConnectionStringFromConfig();
        }

        #endregion CTOR

        /// <summary>
        /// Creates a new, unopened connection and applies the configured string. It optionally
        /// points the connection at another database, then opens it. Callers own the open
        /// connection and must close it.
        /// </summary>
        private void GetConnection(string catalog = null)
        {
            _connection = _sqlFactory.CreateConnection();
            _connection.ConnectionString = _connectionString;
            // With a null or empty catalog, the configured database is used and _currentCatalog
            // keeps its previous value.
            if (!string.IsNullOrEmpty(catalog))
            {
                //Connection string açıldığında şirket veritabanı içerisinde açıyoruz
                var connectionStringBuilder = new DbConnectionStringBuilder
                {
                    ConnectionString = _connectionString
                };
                // The builder's keys are case-insensitive, so this replaces an "Initial Catalog"
                // entry written in any case, or adds one if none exists.
                connectionStringBuilder["initial catalog"] = catalog;
                _currentCatalog = catalog;
                _connection.ConnectionString = connectionStringBuilder.ConnectionString;
            }
            // Open runs after the catalog override so the session starts in the requested
            // database. If it throws, the caller's finally still has a connection object to close.
            _connection.Open();
        }

        private static string GetConnectionStringFromConfig()
        {
            // Reads the connection string named "dorlevel". The rest of this method may add a
            // password to it.
            string connectionString = NEnvironment.ConnectionStrings["dorlevel"];

            //Eger LOGO ile bağlantı varsa connection string direk döndürülüyor.
            if (HRWebConfiguration.IsLogo)
                return connectionString;

            // The database user and its password come from the registry, not from the connection
            // string.
            string user = DorlevelRegistry.GetDBUserName(DorlevelPackage.Dorlevel, DorlevelPackageVersion.v2);
            // A password is added only when the registry user is not blank and its name appears
            // somewhere in the connection string. Otherwise the string is returned unchanged.
            if (!(string.IsNullOrWhiteSpace(user) || connectionString.IndexOf(user) <= -1))
            {
                string pass = DorlevelRegistry.GetDBPassword(DorlevelPackage.Dorlevel, user, DorlevelPackageVersion.v2);

                // An empty "Password=;" entry is filled in place. Otherwise the password is placed
                // after "user;". For example, "User ID=hr;" with password p becomes "User
                // ID=hr;Password=p;". If the user name is not followed by ';', neither replacement
                // matches and no password is added.
                if (connectionString.Contains("Password=;"))
                {
                    connectionString = connectionString.Replace("Password=;", string.Format("Password={0};", pass));
                }
                else
                {
                    connectionString = connectionString.Replace(string.Format("{0};", user),
                        string.Format("{0};" + "Password={1};", user, pass));
                }
            }

            return connectionString;
        }

        /// <summary>
        /// Runs any SQL text and returns every result set it produces as tables in one DataSet.
        /// This is the only query method that sets the session context before running.
        /// </summary>
        public DataSet Execute(string sqlText)
        {
            try
            {
                GetConnection();
                // The context must be written on the same open session before the query, so that
                // the query runs with that context_info or schema.
                SetContext(_connection);
                var dataSet = new DataSet();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = sqlText;
                dbCommand.Connection = _connection;

                var dbDataAdapter = _sqlFactory.CreateDataAdapter();
                dbDataAdapter.SelectCommand = dbCommand;
                // Fill leaves an already open connection open, so closing it is left to the
                // finally block.
                dbDataAdapter.Fill(dataSet);
                return dataSet;
            }
            catch (Exception e)
            {
                // Wrapping changes the exception type to plain Exception and flattens the inner
                // exception into text. Callers cannot catch provider-specific exceptions from this
                // method.
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Returns the catalog last passed to GetConnection, or else the "initial catalog" value
        /// from the configured string. The builder's indexer throws if that key is absent.
        /// </summary>
        public string GetCurrentCatalog()
        {
            if (string.IsNullOrEmpty(_currentCatalog))
            {
                var connectionStringBuilder = new DbConnectionStringBuilder
                {
                    ConnectionString = _connectionString
                };
                return connectionStringBuilder["initial catalog"].ToString();
            }
            return _currentCatalog;
        }

        /// <summary>
        /// Reports whether a connection can be opened. Any exception, including a bad connection
        /// string, yields false rather than propagating.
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
                // A failed Open leaves the connection closed, so Close runs only when Open
                // succeeded.
                if (_connection.State == ConnectionState.Open)
                    _connection.Close();
            }
        }

        /// <summary>
        /// Returns true only when exactly one database matches, either by its plain name or by its
        /// bracketed form. For example, both "HR" and "[HR]" match a database named HR. A null
        /// catalog is sent as DBNull, which matches nothing and gives false. Unlike most methods
        /// here, exceptions propagate unwrapped.
        /// </summary>
        public bool CheckDbExist(string catalog)
        {
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = "SELECT COUNT(*) FROM MASTER.dbo.sysdatabases WHERE ('[' + name + ']' = @p1 OR name = @p1)";

                DbParameter parameterCatalog = dbCommand.CreateParameter();
                parameterCatalog.DbType = DbType.String;
                parameterCatalog.ParameterName = "@p1";
                parameterCatalog.Value = (object)catalog ?? DBNull.Value;
                dbCommand.Parameters.Add(parameterCatalog);

                dbCommand.Connection = _connection;
                int count = Convert.ToInt32(dbCommand.ExecuteScalar());
                return count == 1;
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Reads a scenario's state code for the chart id and maps it to OrgScenarioState.
        /// </summary>
        public OrgScenarioState GetScenarioState(int chartId)
        {
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = OrgChartScripts.SelectScenarioState;

                DbParameter parameterChartId = dbCommand.CreateParameter();
                parameterChartId.DbType = DbType.Int32;
                parameterChartId.ParameterName = "@p1";
                parameterChartId.Value = chartId;
                dbCommand.Parameters.Add(parameterChartId);

                dbCommand.Connection = _connection;
                // The unboxing cast requires the scalar to be a SQL smallint. No row gives null,
                // which throws here and is wrapped by the catch below.
                var result = (short)dbCommand.ExecuteScalar();

                switch (result)
                {
                    // Codes map 1 to Passive, 2 to Active and 3 to Old. Any other code also falls
                    // back to Passive.
                    case 1:
                        return OrgScenarioState.Passive;

                    case 2:
                        return OrgScenarioState.Active;

                    case 3:
                        return OrgScenarioState.Old;

                    default:
                        return OrgScenarioState.Passive;
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Counts the chart's nodes, using the active or passive script depending on IsChartActive.
        /// The parameter has no DbType, so the provider infers it from ChartId's runtime type. The
        /// cast requires the scalar to be an int.
        /// </summary>
        public int GetOrgChartNodeCount(OrgChartParameters parameters)
        {
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = parameters.IsChartActive ? OrgChartScripts.SelectNodeCountByActiveChart : OrgChartScripts.SelectNodeCountByPassiveChart;

                DbParameter parameterChartId = dbCommand.CreateParameter();
                parameterChartId.ParameterName = "@p1";
                parameterChartId.Value = parameters.ChartId;
                dbCommand.Parameters.Add(parameterChartId);
                dbCommand.Connection = _connection;
                return (int)dbCommand.ExecuteScalar();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        public int GetUniqueIdOfEmployee(OrgChartParameters parameters)
        {
            // A supplied EmployeeNumber is returned as is, without opening a connection. Only when
            // it is null is the chart's root node looked up.
            if (parameters.EmployeeNumber != null) return parameters.EmployeeNumber.Value;
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = parameters.IsChartActive ? OrgChartScripts.SelectRootNodeByActiveChart : OrgChartScripts.SelectRootNodeByPassiveChart;

                DbParameter parameterChartId = dbCommand.CreateParameter();
                parameterChartId.ParameterName = "@p1";
                parameterChartId.Value = parameters.ChartId;
                dbCommand.Parameters.Add(parameterChartId);

                dbCommand.Connection = _connection;
                return (int)dbCommand.ExecuteScalar();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Same pattern as GetOrgChartNodeCount, but returns the head node selected by the active
        /// or passive head script for ChartId.
        /// </summary>
        public int GetHeadOfChart(OrgChartParameters parameters)
        {
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = parameters.IsChartActive ? OrgChartScripts.SelectHeadNodeByActiveChart : OrgChartScripts.SelectHeadNodeByPassiveChart;

                DbParameter parameterChartId = dbCommand.CreateParameter();
                parameterChartId.ParameterName = "@p1";
                parameterChartId.Value = parameters.ChartId;
                dbCommand.Parameters.Add(parameterChartId);
                dbCommand.Connection = _connection;
                return (int)dbCommand.ExecuteScalar();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Looks up a SETTINGS row whose NAME is the current company id followed by the text of
        /// LangEmployee.Company01. For company 5, the key is "5" followed by that text. No row
        /// returns null. A NULL value fails the string cast and is wrapped.
        /// </summary>
        public string GetCompanyName()
        {
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = "SELECT VALUE FROM SETTINGS WHERE NAME= @p1";

                DbParameter parameterName = dbCommand.CreateParameter();
                parameterName.DbType = DbType.String;
                parameterName.ParameterName = "@p1";
                parameterName.Value = string.Format("{0}{1}", LogonDetail.Current.CompanyId, LangEmployee.Company01.ToString());
                dbCommand.Parameters.Add(parameterName);

                dbCommand.Connection = _connection;
                return (string)dbCommand.ExecuteScalar();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Virtual so the id written into context_info can be supplied differently. SetContext
        /// writes nothing when it is null or empty.
        /// </summary>
        public virtual string GetProcessId()
        {
            return NetContext.Database.ProcessId;
        }

        /// <summary>
        /// Works on the shared _connection, so it has effect only while that connection is open,
        /// during a call that opened it.
        /// </summary>
        public virtual void SetHRContext()
        {
            SetContext(_connection);
        }

        /// <summary>
        /// Prepares a session before queries. With a process id, it writes it to context_info,
        /// preceded by a Use of the schema when Schema.Assigned() is true. Without one, it only
        /// switches to the schema when that is non-empty. With neither, it does nothing.
        /// </summary>
        public virtual void SetContext(IDbConnection connection)
        {
            string applicationProcessId = GetProcessId();

            if (!string.IsNullOrEmpty(applicationProcessId))
            {
                NSingleton<NTrace>.Instance().Verbose(string.Format("Inserting SQL Server context_info .Process ID : '{0}'", NetContext.Database.ProcessId), false);

                IDbCommand command = connection.CreateCommand();
                IDbDataParameter parameter = command.CreateParameter();
                command.CommandType = CommandType.Text;
                command.CommandText =
                    NetContext.Database.Schema.Assigned()
                        ? string.Format("Use {0} \n {1}", NetContext.Database.Schema, CONTEXT_SQL)
                        : CONTEXT_SQL;

                parameter.ParameterName = "@username";
                parameter.DbType = DbType.AnsiString;
                // AnsiString with size 127 matches the varbinary(127) part of CONTEXT_SQL. This
                // keeps one byte per character and the total within 128 bytes.
                parameter.Size = 127;
                parameter.Value = applicationProcessId;
                command.Parameters.Add(parameter);
                command.ExecuteNonQuery();
                // Returning here stops the schema-only branch from also running, since the Use was
                // already included in the command above.
                return;
            }
            if (!string.IsNullOrEmpty(NetContext.Database.Schema))
            {
                NSingleton<NTrace>.Instance().Verbose("Changing schema", false);
                IDbCommand changeSchemaCommand = connection.CreateCommand();
                changeSchemaCommand.CreateParameter();
                changeSchemaCommand.CommandType = CommandType.Text;
                changeSchemaCommand.CommandText = string.Format("Use {0}", NetContext.Database.Schema);
                changeSchemaCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the level of the org item given by UniqueId. Reading UniqueId.Value throws when
        /// it is null, so BuiltOrgChartQuery calls this only for a positive id.
        /// </summary>
        public int GetLevelOfOrgItem(OrgChartParameters parameters)
        {
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = parameters.IsChartActive ? OrgChartScripts.SelectLevelByActiveChart : OrgChartScripts.SelectLevelByPassiveChart;
                DbParameter parameterOrgItemId = dbCommand.CreateParameter();
                parameterOrgItemId.ParameterName = "@p1";
                parameterOrgItemId.Value = parameters.UniqueId.Value;
                dbCommand.Parameters.Add(parameterOrgItemId);

                dbCommand.Connection = _connection;
                return (int)dbCommand.ExecuteScalar();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Extends SelectChartQuery with a TUM_ISIM column, fixed extra columns, and the FROM and
        /// WHERE for the chosen table. The result is SQL text and is not run here. When show
        /// filters apply, the selected name and code columns are joined with commas in a fixed
        /// order. For example, ShowMain with ShowSection yields ISNULL(ANABOLGE_ISIM,'') + ',' +
        /// ISNULL(BOLUM_ISIM,'').
        /// </summary>
        public string BuiltRootOrgChartQuery(OrgChartParameters parameters)
        {
            var queryText = new StringBuilder(OrgChartScripts.SelectChartQuery);
            if (parameters.HasShowFilter)
            {
                queryText.Append("( ");

                if (parameters.ShowMain)
                    queryText.Append("ISNULL(ANABOLGE_ISIM,'')");
                if (parameters.ShowSubSection)
                    queryText.Append("+ ',' +ISNULL(ALTBOLGE_ISIM,'') ");
                if (parameters.ShowSection)
                    queryText.Append("+ ',' +ISNULL(BOLUM_ISIM,'') ");
                if (parameters.ShowUnit)
                    queryText.Append("+ ',' +ISNULL(BIRIM_ISIM,'')");
                if (parameters.ShowDepartment)
                    queryText.Append("+ ',' +ISNULL(DEPT_ISIM,'')");
                if (parameters.ShowGroupCode)
                    queryText.Append("+ ',' +ISNULL(GRUP,'')");
                if (parameters.ShowC1)
                    queryText.Append("+ ',' +ISNULL(KOD1,'')");
                if (parameters.ShowC2)
                    queryText.Append("+ ',' +ISNULL(KOD2,'')");
                if (parameters.ShowC3)
                    queryText.Append("+ ',' +ISNULL(KOD3,'')");
                if (parameters.ShowC4)
                    queryText.Append("+ ',' +ISNULL(KOD4,'')");
                if (parameters.ShowC5)
                    queryText.Append("+ ',' +ISNULL(KOD5,'')");
                if (parameters.ShowC6)
                    queryText.Append("+ ',' +ISNULL(KOD6,'')");
                if (parameters.ShowC7)
                    queryText.Append("+ ',' +ISNULL(KOD7,'')");
                if (parameters.ShowC8)
                    queryText.Append("+ ',' +ISNULL(KOD8,'')");

                // When no flag appended anything, the parentheses would be empty. An empty literal
                // keeps the TUM_ISIM expression valid.
                if (queryText.ToString().EndsWith("( "))
                    queryText.Append("''");

                queryText.Append(") AS TUM_ISIM, ");
            }
            else
            {
                queryText.Append("'' TUM_ISIM, ");
            }

            // ASISTAN becomes 'True' only for 'E' and '' otherwise. RESIMSTR is always empty, with
            // images served separately by ShowImage.
            queryText.AppendLine("ExtendVertical , CASE WHEN ASISTAN = 'E' THEN 'True' ELSE '' END AS ASISTAN ,SECONDMANAGERID, '' AS RESIMSTR ");

            // Active old charts read the OLDSCEN table with no BITTAR filter. Active current
            // charts need BITTAR IS NULL. Passive charts also need a non-null MANAGERID.
            // ShowAsMatris adds the MATRIS suffix in each case. ChartId is written into the text
            // as a literal.
            if (parameters.IsChartActive)
            {
                if (parameters.IsOldChart)
                {
                    queryText.AppendLine("FROM ORGGECDETOLDSCEN" + (parameters.ShowAsMatris ? "MATRIS" : ""));
                    queryText.AppendLine("WHERE SENARYOID=" + parameters.ChartId);
                }
                else
                {
                    queryText.AppendLine("FROM ORGGECDET" + (parameters.ShowAsMatris ? "MATRIS" : ""));
                    queryText.AppendLine("WHERE BITTAR IS NULL AND SENARYOID=" + parameters.ChartId);
                }
            }
            else
            {
                queryText.AppendLine("FROM ORGCHARTDET" + (parameters.ShowAsMatris ? "MATRIS" : ""));
                queryText.AppendLine("WHERE BITTAR IS NULL AND MANAGERID IS NOT NULL AND SENARYOID=" + parameters.ChartId);
            }
            return queryText.ToString();
        }

        /// <summary>
        /// Adds a level window and ordering to the root query. The window starts at the item's
        /// level, or 0 when UniqueId is null or not positive, and spans MaximumChartLevel more
        /// levels. For example, level 3 with a maximum of 2 gives LEVEL &gt;= 3 AND LEVEL &lt;= 5.
        /// A positive id costs one database round trip.
        /// </summary>
        public string BuiltOrgChartQuery(OrgChartParameters parameters)
        {
            var queryText = new StringBuilder(BuiltRootOrgChartQuery(parameters));
            int levelOfItem = 0;
            if (parameters.UniqueId != null)
            {
                if (parameters.UniqueId.Value > 0)
                {
                    levelOfItem = GetLevelOfOrgItem(parameters);
                }
            }
            queryText.Append(string.Format(" AND LEVEL >= {0}", levelOfItem));
            queryText.AppendLine(string.Format(" AND LEVEL <= {0}", (levelOfItem + parameters.MaximumChartLevel)));
            queryText.AppendLine("ORDER BY UNIQUEID");
            return queryText.ToString();
        }

        /// <summary>
        /// Reads the maximum degree as text and parses it. A NULL value becomes "" and yields 0,
        /// while no row at all makes ToString throw, which is wrapped.
        /// </summary>
        public int GetMaxDegree()
        {
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = OrgChartScripts.SelectMaxDegree;
                dbCommand.Connection = _connection;
                int degree;
                bool isSuccess = int.TryParse(dbCommand.ExecuteScalar().ToString(), out degree);
                return isSuccess ? degree : 0;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Mirrors GetMaxDegree with the minimum-degree script and the same fallback to 0.
        /// </summary>
        public int GetMinDegree()
        {
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = OrgChartScripts.SelectMinDegree;
                dbCommand.Connection = _connection;
                int degree;
                bool isSuccess = int.TryParse(dbCommand.ExecuteScalar().ToString(), out degree);
                return isSuccess ? degree : 0;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        public void UpdatePassiveChart(string draggedItemId, string droppedItemId)
        {
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = OrgChartScripts.UpdatePassiveChart;
                dbCommand.Connection = _connection;
                DbTransaction transaction = _connection.BeginTransaction();
                // SqlClient requires commands on a connection with a pending local transaction to
                // carry that transaction, or execution throws.
                dbCommand.Transaction = transaction;

                var paramOrgAmirId = dbCommand.CreateParameter();
                paramOrgAmirId.DbType = DbType.String;
                paramOrgAmirId.ParameterName = "@OrgAmirId";
                paramOrgAmirId.Value = droppedItemId;

                var paramOrgDetayId = dbCommand.CreateParameter();
                paramOrgDetayId.DbType = DbType.String;
                paramOrgDetayId.ParameterName = "@OrgDetayId";
                paramOrgDetayId.Value = draggedItemId;

                dbCommand.Parameters.Add(paramOrgAmirId);
                dbCommand.Parameters.Add(paramOrgDetayId);
                dbCommand.Connection = _connection;
                dbCommand.ExecuteNonQuery();

                // Commit happens only after the update succeeds. On failure the transaction is
                // never committed and the exception is wrapped.
                transaction.Commit();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Runs the delete script for one id as a single statement without an explicit transaction.
        /// </summary>
        public void DeletePassiveChart(string uniqueId)
        {
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                dbCommand.CommandText = OrgChartScripts.DeletePassiveChart;
                dbCommand.Connection = _connection;

                DbParameter paramOrgDetayId = dbCommand.CreateParameter();
                paramOrgDetayId.DbType = DbType.String;
                paramOrgDetayId.ParameterName = "@OrgDetayId";
                paramOrgDetayId.Value = uniqueId;

                dbCommand.Parameters.Add(paramOrgDetayId);
                dbCommand.Connection = _connection;
                dbCommand.ExecuteNonQuery();
              
            }
            catch (Exception e)
            {
                throw new Exception(e.Message + Environment.NewLine + e.InnerException + Environment.NewLine + e.StackTrace);
            }
            finally
            {
                _connection.Close();
            }
        }

        //Resimleri Reverseproxy non-https sorununa takılmamak için HTML view'dan MVC Action'a çekiliyor.
        public Stream ShowImage(string id,string active)
        {
            // Returns an image as a stream. An id of "-1" reads the logo from the settings table
            // with no parameter. Any other id reads RESIM from ORGGECDET when active is "True" or
            // "true", and from ORGDETAY for any other value, such as "TRUE". The caller owns the
            // returned MemoryStream.
            try
            {
                GetConnection();
                DbCommand dbCommand = _sqlFactory.CreateCommand();
                var query = "";
                if (id == "-1")
                {
                    query = "SELECT LOGO FROM TBLISEALIM_AYARLAR";
                }
                else
                {
                    if (active == "True" || active == "true")
                    {
                        query = "SELECT RESIM FROM ORGGECDET WHERE OZLUKID = @p1";
                    }
                    else
                    {
                        query = "SELECT RESIM FROM ORGDETAY WHERE OZLUKID = @p1";
                    }

                    DbParameter parameterId = dbCommand.CreateParameter();
                    parameterId.ParameterName = "@p1";
                    parameterId.Value = (object)id ?? DBNull.Value;
                    dbCommand.Parameters.Add(parameterId);
                }                
                dbCommand.CommandText = query;
                dbCommand.Connection = _connection;
                var result = dbCommand.ExecuteScalar();
                try
                {
                    // A NULL column or a missing row fails the byte[] cast. That case returns null
                    // instead of an image.
                    return new MemoryStream((byte[])result);
                }
                catch
                {
                    return null;
                }
            }
            catch (Exception)
            {
                // Unlike the other methods, database errors are not wrapped here. They also come
                // back as null, so callers cannot tell a failure from a missing image.
                return null;
            }
            finally
            {
                _connection.Close();
            }
        }

        /// <summary>
        /// Does nothing beyond GC.SuppressFinalize. Connections are closed by each method's finally
        /// block rather than here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
