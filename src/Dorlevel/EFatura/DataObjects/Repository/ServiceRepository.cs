/*
 * Holds one process-wide database configuration and the helpers that use it. Configure picks an
 * ADO.NET provider factory and stores the connection string and schema. On SQL Server it also
 * detects once whether the database uses a Turkish collation and whether it is SQL Server 2005.
 * Each query method opens its own connection through CreateConnection and adds named parameters.
 * It then passes the command to FixCommand, which adapts the table prefix, bind markers and
 * identity-return syntax to SQL Server or Oracle. Configure must run before any of this, and query
 * failures are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using Dorlevel.EFatura.DataObjects.Entity;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// Static members carry the shared configuration; the only instance state is the queue of extra
    /// SQL statements run against one object's property values.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ServiceRepository
    {

        /// <summary>
        /// Set only by Configure; until then the factory helpers that use it cannot work, while
        /// CreateConnection stops earlier at its empty connection string check.
        /// </summary>
        private static DbProviderFactory _providerFactory;
        private static string _connectionString;
        /// <summary>
        /// Never null after Configure, because a null schema is stored as empty. On Oracle,
        /// FixCommand prefixes table names with it plus a dot, and ExecuteExternalSqls makes it the
        /// session's current schema.
        /// </summary>
        private static string _schema;
        private static ProviderType _providerType;

        public static bool Test { get; set; }

        public static string ConnectionString
        {
            get { return _connectionString; }
        }
        public static string Schema
        {
            get { return _schema; }
        }
        public static ProviderType GetProviderType()
        {
            return _providerType;
        }

        /// <summary>
        /// Both flags are filled only by SetCollation, which runs only for SQL Server; for other
        /// providers they keep their default false.
        /// </summary>
        private static bool _isTurkishCollation;
        private static bool _isSql2005;

        public static bool IsTurkishCollation()
        {
            return _isTurkishCollation;
        }

        public static bool IsSql2005()
        {
            return _isSql2005;
        }

        private static DbCommand CreateCommand()
        {
            return _providerFactory.CreateCommand();
        }
        /// <summary>
        /// Set only after the collation query has been read, so a failed query leaves it false and
        /// the next Configure tries again. Once true, later Configure calls skip detection even for
        /// a different database.
        /// </summary>
        private static bool _isCoallationSet;

        /// <summary>
        /// Runs the collation query for the given database name and keeps the values of the last
        /// row returned. With no rows or a failed query, both strings stay empty and both flags end
        /// up false.
        /// </summary>
        private static void SetCollation(string databasename)
        {
            DbConnection connection = null;
            var collation = String.Empty;
            var version = String.Empty;
            try
            {
                using (connection = CreateConnection())
                {
                    connection.Open();
                    var command = connection.CreateCommand();
                    command.CommandText = SqlStrings.GetCollation;
                    var p1 = command.CreateParameter();
                    p1.ParameterName = "DATABASENAME";
                    p1.DbType = System.Data.DbType.String;
                    p1.Value = databasename;
                    command.Parameters.Add(p1);
                    FixCommand(command);
                    // CloseConnection ties the connection to the reader; the surrounding using
                    // disposes the connection in any case.
                    var reader = command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        collation = reader["collation_name"] != DBNull.Value ? reader["collation_name"].ToString().ConvertToTurkish() : string.Empty;
                        version = reader["Version"] != DBNull.Value ? reader["Version"].ToString().ConvertToTurkish() : string.Empty;
                    }
                    reader.Close();
                    _isCoallationSet = true;
                }
            }
            catch (Exception ex)
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetEnvelopeXml:{0}", ex));
                }
            }
            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
            // Case-insensitive substring tests: a collation such as Turkish_CI_AS sets the Turkish
            // flag, and a version text containing 2005 sets the 2005 flag.
            _isTurkishCollation = collation.IndexOf("TURKISH", StringComparison.InvariantCultureIgnoreCase) != -1;
            _isSql2005 = version.IndexOf("2005", StringComparison.InvariantCultureIgnoreCase) != -1;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public static void Configure(string connectionString, string schema, ProviderType providerType)
        {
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
            _providerFactory = DbProviderFactories.GetFactory(providerFactoryString);
            _schema = string.IsNullOrEmpty(schema) ? string.Empty : schema;
            _connectionString = connectionString;
            // Only SQL Server gets collation detection, and only until it has succeeded once.
            if (_providerType != ProviderType.SystemDataSqlClient) return;
            if (_isCoallationSet) return;
            // The database name is taken from the connection string's initial catalog entry,
            // falling back to Schema when that key is absent.
            var builder = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connectionString };
            SetCollation(builder.ContainsKey("initial catalog") ? builder["initial catalog"].ToString() : Schema);
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        public static void FixCommand(IDbCommand command, bool dorlevelDb = false)
        {
            // 600 seconds, ten minutes, for every command passed through here.
            command.CommandTimeout = 600;
            var outputParams = command.Parameters.Cast<DbParameter>().Where(t => t.Direction == ParameterDirection.Output);
            DbParameter outputParameter = null;
            var stringBuilder = new StringBuilder();
            if (outputParams.Any())
            {
                outputParameter = outputParams.First();
            }
            if (command is System.Data.SqlClient.SqlCommand)
            {
                // {0} becomes DORLEVEL.. for dorlevelDb and nothing otherwise. For example, FROM
                // {0}TBL turns into FROM DORLEVEL..TBL or FROM TBL.
                command.CommandText = string.Format(command.CommandText, dorlevelDb ? "DORLEVEL.." : string.Empty);
                if (outputParameter != null)
                {
                    stringBuilder.Append(command.CommandText);
                    // Appends a statement that copies the identity produced by the preceding
                    // insert into the output parameter. For example, output parameter ID makes the
                    // text end in SET @ID=SCOPE_IDENTITY().
                    stringBuilder.Append(string.Format(" SET @{0}=SCOPE_IDENTITY()", outputParameter.ParameterName));
                    command.CommandText = stringBuilder.ToString();
                }
                foreach (var parameter in command.Parameters)
                {
                    if (parameter is IDbDataParameter)
                    {
                        var dtParam = parameter as IDbDataParameter;
                        // Only non-DBNull input strings are converted; output parameters and
                        // DBNull values are left untouched.
                        if (dtParam.DbType == DbType.String && dtParam.Value != DBNull.Value && dtParam.Direction == ParameterDirection.Input)
                        {
                            dtParam.Value = dtParam.Value.ToString().ConvertFromTurkish();
                            GC.Collect();
                        }
                    }
                }
            }
            else
            {
                // Looked up by reflection because the concrete command type is only known at run
                // time. Where the property exists it is switched on, so parameters bind by name
                // instead of by position.
                var byName = command.GetType().GetProperty("BindByName");
                if (byName != null)
                {
                    byName.SetValue(command, true, null);
                }
                // {0} becomes DORLEVEL. or the schema plus a dot. For example, with schema ACC,
                // FROM {0}TBL becomes FROM ACC.TBL.
                command.CommandText = string.Format(command.CommandText, dorlevelDb ? "DORLEVEL." : Schema + ".");
                // Every @ in the text, including any inside literals, becomes the colon Oracle
                // uses for bind markers.
                command.CommandText = command.CommandText.Replace("@", ":");
                foreach (var parameter in command.Parameters)
                {
                    if (parameter is IDbDataParameter)
                    {
                        var dtParam = parameter as IDbDataParameter;
                        dtParam.ParameterName = dtParam.ParameterName.Replace("@", ":");
                        // byName being null marks a provider without BindByName. For that provider
                        // only, a parameter named XMLVERI gets its OracleType property set to 4
                        // when that property exists.
                        if (dtParam.ParameterName.Equals("XMLVERI", StringComparison.InvariantCultureIgnoreCase) && byName == null)
                        {
                            var oTyp = dtParam.GetType().GetProperty("OracleType");
                            if (oTyp != null)
                            {
                                oTyp.SetValue(dtParam, 4, null);
                            }
                        }
                    }
                }
                if (outputParameter != null)
                {
                    stringBuilder.Append(command.CommandText);
                    // Oracle's RETURNING clause fills the output parameter. For example, output
                    // parameter INCKEYNO makes the text end in RETURNING INCKEYNO INTO :INCKEYNO.
                    stringBuilder.Append(string.Format(" RETURNING {0} INTO :{0}", outputParameter.ParameterName));
                    command.CommandText = stringBuilder.ToString();
                }
            }
        }

        /// <summary>
        /// Statements queued by AddExternalSql, created on first use; they run in insertion order
        /// on the next ExecuteExternalSqls call.
        /// </summary>
        private List<EfExternalSql> _sqlList;
        public void AddExternalSql(EfExternalSql sql)
        {
            if (_sqlList == null)
                _sqlList = new List<EfExternalSql>();
            _sqlList.Add(sql);
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        public void ExecuteExternalSqls(DbCommand cmd, object tableObj)
        {
            if (_sqlList != null && _sqlList.Count > 0)
            {
                // Parameters are cleared here and again before each statement, so none carry over
                // from one statement to the next.
                cmd.Parameters.Clear();
                var isSqlCommand = cmd is System.Data.SqlClient.SqlCommand;
                if (!isSqlCommand)
                {
                    // For the rest of this Oracle session, unqualified names in the queued SQL
                    // resolve against Schema, including later commands on the same connection.
                    cmd.CommandText = string.Format("ALTER SESSION SET CURRENT_SCHEMA={0}", Schema);
                    cmd.ExecuteNonQuery();
                    var byName = cmd.GetType().GetProperty("BindByName");
                    if (byName != null)
                    {
                        byName.SetValue(cmd, true, null);
                    }
                }
                foreach (var item in _sqlList)
                {
                    cmd.Parameters.Clear();
                    var sqlText = item.SqlText;
                    if (item.ParameterList != null && item.ParameterList.Count > 0)
                    {
                        var index = 0;
                        foreach (var param in item.ParameterList)
                        {
                            // Reads the public property named by ParameterPropertyName; if no such
                            // property exists, GetProperty returns null and this line throws.
                            object value = tableObj.GetType().GetProperty(param.ParameterPropertyName).GetValue(tableObj, null);
                            var name = "EXTPRM" + index++;
                            // Uses @ for SqlCommand and : otherwise. Numbering restarts at EXTPRM0
                            // for each statement.
                            var marker = (isSqlCommand ? "@" : ":") + name;
                            // The quoted form is replaced first, so a placeholder written in
                            // quotes becomes a bare marker. For example, a first parameter P_KOD
                            // on SQL Server turns both 'P_KOD' and P_KOD into @EXTPRM0.
                            sqlText = sqlText.Replace("'" + param.ParameterName + "'", marker).Replace(param.ParameterName, marker);
                            var dbParam = cmd.CreateParameter();
                            dbParam.ParameterName = name;
                            // Null property values are sent as DBNull.
                            dbParam.Value = value ?? DBNull.Value;
                            cmd.Parameters.Add(dbParam);
                        }
                    }
                    cmd.CommandText = sqlText;
                    cmd.ExecuteNonQuery();
                }
                // Reached only when every statement succeeded; an exception leaves the whole queue
                // in place for the next call.
                _sqlList.Clear();
            }
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        public static DbConnection CreateConnection()
        {
            if (string.IsNullOrEmpty(ConnectionString)) throw new Exception("ConnectionString is not configured");
            var connection = _providerFactory.CreateConnection();
            if (connection != null)
            {
                connection.ConnectionString = ConnectionString;
                return connection;
            }
            else return null;
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        public static DbDataAdapter CreateDataAdapter()
        {
            return _providerFactory.CreateDataAdapter();
        }
        [System.Runtime.InteropServices.ComVisible(false)]
        public static DbCommandBuilder CreateCommandBuilder()
        {
            return _providerFactory.CreateCommandBuilder();
        }

        /// <summary>
        /// Writes one log row stamped with the current time, in its own connection and transaction.
        /// Failures during the insert are rolled back and swallowed, but errors from creating or
        /// opening the connection still reach the caller.
        /// </summary>
        public static void InsertLog(string logMessage)
        {
            using (var connection = CreateConnection())
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))
                {
                    var command = connection.CreateCommand();
                    command.Transaction = transaction;
                    try
                    {
                        command.CommandText = SqlStrings.InsertEFaturaLog;
                        var p1 = command.CreateParameter();
                        p1.ParameterName = "INFOLOG";
                        p1.DbType = System.Data.DbType.String;
                        p1.Value = logMessage;
                        command.Parameters.Add(p1);
                        var p2 = command.CreateParameter();
                        p2.ParameterName = "TARIH";
                        p2.DbType = System.Data.DbType.DateTime;
                        p2.Value = DateTime.Now;
                        command.Parameters.Add(p2);
                        FixCommand(command);
                        command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                    }
                    finally
                    {
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the key and envelope id of rows the query selects with QDATE set to nine days
        /// before now. On failure the error is logged if a connection was created, and the rows
        /// read so far are returned.
        /// </summary>
        public static List<TBLEFATZARF> GetToBeQueriedEnvelopes()
        {
            DbConnection connection = null;
            List<TBLEFATZARF> listEnvelops = new List<TBLEFATZARF>();
            try
            {
                using (connection = CreateConnection())
                {
                    connection.Open();
                    var command = connection.CreateCommand();
                    command.CommandText = SqlStrings.GetToBeQueriedEnvelopes;
                    var p1 = command.CreateParameter();
                    p1.ParameterName = "QDATE";
                    p1.DbType = System.Data.DbType.DateTime;
                    p1.Value = DateTime.Now.AddDays(-9);
                    command.Parameters.Add(p1);
                    FixCommand(command);
                    var reader = command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        TBLEFATZARF newEnvelop = new TBLEFATZARF
                        {
                            INCKEYNO = Convert.ToInt32(reader["INCKEYNO"]),
                            ZARFID = reader["ZARFID"].ToString()
                        };
                        listEnvelops.Add(newEnvelop);
                    }
                    reader.Close();
                }
                return listEnvelops;
            }
            catch (Exception ex)
            {
                if (connection != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetToBeQueriedEnvelopes:{0}", ex));
                }
            }
            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
            return listEnvelops;
        }

        /// <summary>
        /// Updates one envelope's status, description and update time. DateTime.MinValue means no
        /// date and is written as NULL. Errors are logged and not rethrown, so the caller cannot
        /// tell whether the row changed.
        /// </summary>
        public static void UpdateZarfDurum(int inckeyno, int responseCode, string desc, DateTime date)
        {
            DbConnection connection = null;
            try
            {
                using (connection = CreateConnection())
                {
                    connection.Open();
                    var command = connection.CreateCommand();
                    command.CommandText = SqlStrings.UpdateZarfForInternalService;
                    var p = command.CreateParameter();
                    p.ParameterName = "INCKEYNO";
                    p.DbType = System.Data.DbType.Int32;
                    p.Value = inckeyno;
                    command.Parameters.Add(p);
                    var p1 = command.CreateParameter();
                    p1.ParameterName = "DURUM";
                    p1.DbType = System.Data.DbType.Int16;
                    p1.Value = responseCode;
                    command.Parameters.Add(p1);
                    var p2 = command.CreateParameter();
                    p2.ParameterName = "ACIKLAMA";
                    p2.DbType = System.Data.DbType.String;
                    p2.Value = desc;
                    command.Parameters.Add(p2);
                    var p3 = command.CreateParameter();
                    p3.ParameterName = "GUNCELLEMETARIHI";
                    p3.DbType = System.Data.DbType.DateTime;
                    if (date == DateTime.MinValue)
                        p3.Value = DBNull.Value;
                    else
                    {
                        p3.Value = date;
                    }
                    command.Parameters.Add(p3);
                    FixCommand(command);
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                if (connection != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on UpdateZarfDurum:{0}", ex));
                }
            }
            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns the keys the query finds for a cutoff six hours before now; failures are logged
        /// and the keys read so far are returned.
        /// </summary>
        public static List<int> GetEnvelopesNotHaveSystemResponse()
        {
            List<int> envelopeIds = new List<int>();
            DbConnection connection = null;
            try
            {
                using (connection = CreateConnection())
                {
                    connection.Open();
                    var command = connection.CreateCommand();
                    command.CommandText = SqlStrings.GetEnvelopesNotHaveSystemResponse;
                    var p = command.CreateParameter();
                    p.DbType = DbType.DateTime;
                    p.ParameterName = "DATE";
                    p.Value = DateTime.Now.AddHours(-6);
                    command.Parameters.Add(p);
                    FixCommand(command);
                    var reader = command.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                    while (reader.Read())
                    {
                        envelopeIds.Add(Convert.ToInt32(reader["INCKEYNO"]));
                    }
                    reader.Close();
                }
                return envelopeIds;
            }
            catch (Exception ex)
            {
                if (connection != null)
                {
                    EFaturaRepository.InsertLog(string.Format("Error on GetEnvelopesNotHaveSystemResponse:{0}", ex));
                }
            }
            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
            return envelopeIds;
        }
    }
}
