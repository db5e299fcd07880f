using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects.Repository
{
    [ComVisible(true)]
    public class BaseRepository
    {
        private const int OracleTypeClob = 4;

        static DbProviderFactory _providerFactory;
        static string _connectionString;
        static string _schema;
        static ProviderType _providerType;
        List<EfExternalSql> _sqlList;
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

        static bool _isTurkishCollation;
        static bool _isSql2005;
        static bool _isCoallationSet;
        static bool _xmlBytesColumnExists;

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

        private static void SetCollation(string databasename)
        {
            DbConnection connection = null;
            var collationName = string.Empty;
            string version = string.Empty;
            try
            {
                using (connection = CreateConnection())
                {
                    connection.Open();

                    DbCommand cmd = connection.CreateCommand();
                    cmd.CommandText = SqlStrings.GetCollation;

                    DbParameter dbParameter = cmd.CreateParameter();
                    dbParameter.ParameterName = "DATABASENAME";
                    dbParameter.DbType = DbType.String;
                    dbParameter.Value = databasename;
                    cmd.Parameters.Add(dbParameter);

                    BaseRepository.FixCommand(cmd);

                    DbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    while (dataReader.Read())
                    {
                        collationName = dataReader["collation_name"] != DBNull.Value ? dataReader["collation_name"].ToString().ConvertToTurkish() : string.Empty;
                        version = dataReader["Version"] != DBNull.Value ? dataReader["Version"].ToString().ConvertToTurkish() : string.Empty;
                    }
                    dataReader.Close();
                    _isCoallationSet = true;
                }
            }
            catch (Exception ex)
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    EFaturaRepository.InsertLog($"Error on GetEnvelopeXml:{ex}");
                }
            }
            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
            _isTurkishCollation = collationName.IndexOf("TURKISH", StringComparison.InvariantCultureIgnoreCase) != -1;
            _isSql2005 = version.IndexOf("2005", StringComparison.InvariantCultureIgnoreCase) != -1;
        }
        public static List<ColumnDefinition> GetTableDefinition(string tableName)
        {
            DbConnection connection = null;
            var tableDef = new List<ColumnDefinition>();
            try
            {
                using (connection = CreateConnection())
                {
                    connection.Open();

                    DbCommand cmd = connection.CreateCommand();
                    cmd.CommandText = SqlStrings.GetColumnDefinition;

                    DbParameter dbParameter = cmd.CreateParameter();
                    dbParameter.ParameterName = "TABLENAME";
                    dbParameter.DbType = DbType.String;
                    dbParameter.Value = tableName;
                    cmd.Parameters.Add(dbParameter);

                    BaseRepository.FixCommand(cmd);

                    DbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                    while (dataReader.Read())
                    {
                        var column = new ColumnDefinition
                        {
                            ColumnName = dataReader["COLUMN_NAME"] != DBNull.Value ? dataReader["COLUMN_NAME"].ToString() : string.Empty,
                            DataType = dataReader["DATA_TYPE"] != DBNull.Value ? dataReader["DATA_TYPE"].ToString() : string.Empty,
                            Length = dataReader["CHARACTER_MAXIMUM_LENGTH"] != DBNull.Value ? Convert.ToInt32(dataReader["CHARACTER_MAXIMUM_LENGTH"]) : 0
                        };
                        tableDef.Add(column);
                    }
                    dataReader.Close();
                }
                return tableDef;
            }
            catch (Exception ex)
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    EFaturaRepository.InsertLog($"Error on GetEnvelopeXml:{ex}");
                }
            }
            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }

            return tableDef;
        }

        public static bool XmlBytesColumnsExists()
        {
            return _xmlBytesColumnExists;
        }

        [ComVisible(false)]
        public static void Configure(string connectionString, string schema, ProviderType providerType)
        {
            if (String.IsNullOrEmpty(connectionString))
                throw new Exception("ConnectionString is not configured");
            _providerType = providerType;
            string factoryString = string.Empty;
            switch (providerType)
            {
                case ProviderType.SystemDataSqlClient:
                    factoryString = "System.Data.SqlClient";
                    break;
                case ProviderType.SystemDataOracleClient:
                    factoryString = "System.Data.OracleClient";
                    break;
                case ProviderType.OracleDataAccessClient:
                    factoryString = "Oracle.DataAccess.Client";
                    break;
                case ProviderType.OleDb:
                    factoryString = "System.Data.OleDb";
                    break;
            }
            _providerFactory = DbProviderFactories.GetFactory(factoryString);
            _schema = string.IsNullOrEmpty(schema) ? string.Empty : schema;
            _connectionString = connectionString;
            if (!_xmlBytesColumnExists)
                CheckXmlBytesColumns();
            if (_providerType != ProviderType.SystemDataSqlClient) return;
            if (_isCoallationSet) return;
            var connection = new DbConnectionStringBuilder { ConnectionString = connectionString };
            SetCollation(connection.ContainsKey("initial catalog") ? connection["initial catalog"].ToString() : Schema);
        }

        [ComVisible(false)]
        public static void FixCommand(IDbCommand command, bool dorlevelDb = false)
        {
            command.CommandTimeout = 600;
            IEnumerable<DbParameter> outputparams = command.Parameters.Cast<DbParameter>().Where(t => t.Direction == ParameterDirection.Output);
            DbParameter output = null;
            var sb = new System.Text.StringBuilder();
            if (outputparams.Any())
            {
                output = outputparams.First();
            }
            if (command is System.Data.SqlClient.SqlCommand)
            {
                command.CommandText = string.Format(command.CommandText, dorlevelDb ? "DORLEVEL.." : string.Empty);
                if (output != null)
                {
                    sb.Append(command.CommandText);
                    sb.Append(string.Format(" SET @{0}=SCOPE_IDENTITY()", output.ParameterName));
                    command.CommandText = sb.ToString();
                }
                foreach (IDbDataParameter dbParameter in command.Parameters)
                {
                    if (dbParameter.DbType != DbType.String || dbParameter.Value == DBNull.Value || dbParameter.Direction != ParameterDirection.Input) continue;
                    dbParameter.Value = dbParameter.Value.ToString().ConvertFromTurkish();
                    GC.Collect();
                }
            }
            else
            {
                PropertyInfo bindPropertyInfo = command.GetType().GetProperty("BindByName");
                if (bindPropertyInfo != null)
                {
                    bindPropertyInfo.SetValue(command, true, null);
                }
                command.CommandText = string.Format(command.CommandText, dorlevelDb ? "DORLEVEL." : Schema + ".");
                command.CommandText = command.CommandText.Replace("@", ":");
                foreach (IDbDataParameter parameter in command.Parameters)
                {
                    parameter.ParameterName = parameter.ParameterName.Replace("@", ":");
                    if (!parameter.ParameterName.Equals("XMLVERI", StringComparison.InvariantCultureIgnoreCase) || bindPropertyInfo != null) continue;
                    PropertyInfo setPropertyInfo = parameter.GetType().GetProperty("OracleType");
                    if (setPropertyInfo != null)
                    {
                        setPropertyInfo.SetValue(parameter, OracleTypeClob, null);
                    }
                }
                if (output != null)
                {
                    sb.Append(command.CommandText);
                    sb.Append(string.Format(" RETURNING {0} INTO :{0}", output.ParameterName));
                    command.CommandText = sb.ToString();
                }
            }
        }
        public void AddExternalSql(EfExternalSql sql)
        {
            if (_sqlList == null)
                _sqlList = new List<EfExternalSql>();
            _sqlList.Add(sql);
        }

        [ComVisible(false)]
        public void ExecuteExternalSqls(DbCommand cmd, object tableObj)
        {
            if (_sqlList != null && _sqlList.Count > 0)
            {
                cmd.Parameters.Clear();
                if (!(cmd is System.Data.SqlClient.SqlCommand))
                {
                    cmd.CommandText = string.Format("ALTER SESSION SET CURRENT_SCHEMA={0}", Schema);
                    cmd.ExecuteNonQuery();
                }
                foreach (var sql in _sqlList)
                {
                    cmd.CommandText = sql.SqlText;
                    if (sql.ParameterList != null && sql.ParameterList.Count > 0)
                    {
                        foreach (var parameter in sql.ParameterList)
                        {
                            var value = tableObj.GetType().GetProperty(parameter.ParameterPropertyName).GetValue(tableObj, null);
                            cmd.CommandText = cmd.CommandText.Replace(parameter.ParameterName, Convert.ToString(value).Replace("'", "''"));
                        }
                    }
                    cmd.ExecuteNonQuery();
                }
                _sqlList.Clear();
            }
        }

        [ComVisible(false)]
        public static DbConnection CreateConnection()
        {
            if (string.IsNullOrEmpty(ConnectionString))
                throw new Exception("ConnectionString is not configured");
            DbConnection result = _providerFactory.CreateConnection();
            if (result == null)
                return null;
            result.ConnectionString = ConnectionString;
            return result;
        }

        [ComVisible(false)]
        public static DbDataAdapter CreateDataAdapter()
        {
            return _providerFactory.CreateDataAdapter();
        }

        [ComVisible(false)]
        public static DbCommandBuilder CreateCommandBuilder()
        {
            return _providerFactory.CreateCommandBuilder();
        }

        [ComVisible(false)]
        public static bool IfTableExists(string sqlText)
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand cmd = connection.CreateCommand();
                try
                {
                    cmd.CommandText = sqlText;
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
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

        [ComVisible(false)]
        public static bool CheckFunctionExists(string functionName)
        {

            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand cmd = connection.CreateCommand();
                try
                {
                    cmd.CommandText = SqlStrings.CheckFunctionExistsSql;
                    DbParameter dbParameter = cmd.CreateParameter();
                    dbParameter.ParameterName = "FUNCTIONNAME";
                    dbParameter.Value = functionName;
                    dbParameter.DbType = DbType.String;
                    cmd.Parameters.Add(dbParameter);
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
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

        [ComVisible(false)]
        public static void CreateEfEngFunction()
        {
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                DbCommand cmd = connection.CreateCommand();
                try
                {
                    cmd.CommandText = SqlStrings.CreateEFENGFunction;
                    FixCommand(cmd, true);
                    cmd.ExecuteNonQuery();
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

        [ComVisible(false)]
        private static void CheckXmlBytesColumns()
        {
            DbConnection connection = null;
            try
            {
                using (connection = CreateConnection())
                {
                    connection.Open();
                    DbCommand cmd = connection.CreateCommand();
                    cmd.CommandText = _providerType == ProviderType.SystemDataSqlClient ? SqlStrings.CheckXmlBytesColumn : string.Format(SqlStrings.CheckXmlBytesColumnOra, Schema);
                    FixCommand(cmd);
                    _xmlBytesColumnExists = Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                    if (_xmlBytesColumnExists) return;
                    if (connection.State == ConnectionState.Closed) connection.Open();
                    cmd.CommandText = _providerType == ProviderType.SystemDataSqlClient ? SqlStrings.AlterZarfForXmlBytes : SqlStrings.AlterZarfForXmlBytesOra;
                    FixCommand(cmd);
                    cmd.ExecuteNonQuery();
                    if (_providerType != ProviderType.SystemDataSqlClient) return;
                    cmd.CommandText = "sp_refreshview 'EFATZARF'";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    EFaturaRepository.InsertLog($"Error on CheckXmlBytesColumns:{ex}");
                }
                _xmlBytesColumnExists = false;
            }
            finally
            {
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }
    }
}
