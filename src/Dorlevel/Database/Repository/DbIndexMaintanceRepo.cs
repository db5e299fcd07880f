using System;
using System.Dynamic;
using System.Linq;
using System.Data;
using System.Data.Common;
using Dapper;
using System.Data.OracleClient;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Model;

namespace Dorlevel.Database.Repository
{
    public class DbIndexMaintanceRepo : BaseRepository<BaseModel>
    {
        public string Schema { get; set; }
        public string TableName { get; set; }
        public bool UpdateStats { get; set; }

        public int FrgmentValue { get; set; }

        /// <summary>
        /// FrgmentValue defaults to 40 and is passed to the procedure as its minimum value.
        /// </summary>
        public DbIndexMaintanceRepo(string _schema, string _TableName) : base((string)null, _schema)
        {
            Schema = _schema;
            TableName = _TableName;
            FrgmentValue = 40 ;
        }
        /// <summary>
        /// Each call opens its own connection and disposes it afterwards.
        /// </summary>
        int ExecuteSQL(string _SQL, DynamicParameters _Params = null)
        {
            using (DbConnection conn = CreateConnection())
            {

                conn.Open();
                return conn.Execute(_SQL, _Params);
            }
        }

        bool CheckTableExist()
        {
            string result;
            using (DbConnection conn = CreateConnection())
            {
                string strSql ="";
                if (DbProvider == DbProviderType.MsSql)
                    strSql = string.Format("SELECT TABLE_NAME FROM [{0}].INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = 'dbo' AND TABLE_NAME = @TableName", Schema?.Replace("]", "]]"));
                else
                    strSql = "SELECT TABLE_NAME FROM dba_tables WHERE owner = :Schema AND table_name = :TableName";



                conn.Open();
                // DefaultIfEmpty makes a missing table yield an empty string instead of making
                // First throw.
                result = conn.Query<string>(strSql, new { Schema, TableName }).DefaultIfEmpty(string.Empty).First();
            }
            return result != null && result.ToLower() == TableName.ToLower();
        }

        public void DoIndexMaintance()
        {
            try
            {
                // A null or empty TableName skips the existence check and is still passed to the
                // procedure.
                if (!string.IsNullOrEmpty(TableName))
                {
                    if (!CheckTableExist())
                    {
                        throw new Exception("Girdiğiniz isimde bir tablo bulunamadı");
                    }
                }

                if (DbProvider == DbProviderType.Oracle)
                {
                    using (DbConnection conn = CreateConnection())
                    {

                        conn.Open();

                        OracleCommand oDBCommand;
                        oDBCommand = (OracleCommand)conn.CreateCommand();
                        oDBCommand.CommandType = CommandType.StoredProcedure;
                        oDBCommand.CommandText = "NSP_INDEXMAINTANCE";

                        // The parameter names must match those of the Oracle procedure.
                        oDBCommand.Parameters.Add(new OracleParameter("XTABLENAME", OracleType.VarChar)).Value = TableName; ;
                        oDBCommand.Parameters.Add(new OracleParameter("XMINVALUE", OracleType.Number)).Value = FrgmentValue;
                        oDBCommand.ExecuteNonQuery();
                    }

                }
                else
                {
                    var strSql = "exec NSP_INDEXMAINTANCE  @PTABLENAME,@PMINFRAGMANETVALUE";
                    var parameter = new DynamicParameters();
                    // An empty name becomes NULL for SQL Server. This also changes the TableName
                    // property.
                    if (TableName == "")
                        TableName = null;

                    parameter.Add("@PTABLENAME", TableName);
                    parameter.Add("@PMINFRAGMANETVALUE", FrgmentValue);
                    ExecuteSQL(strSql, parameter);
                    // Statistics are updated only on SQL Server. This covers the whole database,
                    // not just TableName.
                    if (UpdateStats)
                    {
                        strSql = "exec sp_updatestats ";
                        ExecuteSQL(strSql, null);
                    }
                }
            }

            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
