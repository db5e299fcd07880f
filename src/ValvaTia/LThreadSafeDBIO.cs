using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace ValvaTia
{
    /// <summary>
    /// AppGlobal's database calls for code that runs on other threads (the agent's tasks): each call opens its own
    /// connection to the given connection string instead of sharing AppGlobal.baseConnection.
    /// </summary>
    public class LThreadSafeDBIO
    {
        private readonly string m_ConnectionString;

        public LThreadSafeDBIO(string connectionString)
        {
            m_ConnectionString = connectionString;
        }

        private SqlCommand NewCommand(SqlConnection connection, string qryTxt, SqlParameter[] paramArr, CommandType commandType)
        {
            SqlCommand cmd = new SqlCommand(qryTxt, connection) { CommandTimeout = 0, CommandType = commandType };
            if (paramArr != null)
                foreach (SqlParameter p in paramArr)
                    cmd.Parameters.Add(p);
            return cmd;
        }

        public DataTable GetDataTableOfQueryFromBaseConnection(string qryTxt, SqlParameter[] paramArr, int rowCnt, ref string errStr)
        {
            errStr = string.Empty;
            try
            {
                using (SqlConnection connection = new SqlConnection(m_ConnectionString))
                using (SqlCommand cmd = NewCommand(connection, qryTxt, paramArr, CommandType.Text))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable result = new DataTable();
                    if (rowCnt > 0)
                        da.Fill(0, rowCnt, result);
                    else
                        da.Fill(result);
                    return result;
                }
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "GetDataTableOfQueryFromBaseConnection", e);
                errStr = e.Message;
                return null;
            }
        }

        public bool ExecuteNonQueryFromBaseConnection(string qryTxt, SqlParameter[] paramArr, ref string errStr)
        {
            errStr = string.Empty;
            try
            {
                using (SqlConnection connection = new SqlConnection(m_ConnectionString))
                using (SqlCommand cmd = NewCommand(connection, qryTxt, paramArr, CommandType.Text))
                {
                    connection.Open();
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "ExecuteNonQueryFromBaseConnection", e);
                errStr = e.Message;
                return false;
            }
        }

        public bool ExecuteStoredProcOnBaseConnection(string spName, SqlParameter[] paramArr, ref string errStr)
        {
            errStr = string.Empty;
            try
            {
                using (SqlConnection connection = new SqlConnection(m_ConnectionString))
                using (SqlCommand cmd = NewCommand(connection, spName, paramArr, CommandType.StoredProcedure))
                {
                    connection.Open();
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "ExecuteStoredProcOnBaseConnection", e);
                errStr = e.Message;
                return false;
            }
        }

        public T GetExecuteScalarResultFromBaseConnection<T>(string qryTxt, SqlParameter[] paramArr, ref string errStr)
        {
            errStr = string.Empty;
            try
            {
                using (SqlConnection connection = new SqlConnection(m_ConnectionString))
                using (SqlCommand cmd = NewCommand(connection, qryTxt, paramArr, CommandType.Text))
                {
                    connection.Open();
                    object value = cmd.ExecuteScalar();
                    if (value == null || value == DBNull.Value)
                        return default(T);
                    return (T)Convert.ChangeType(value, typeof(T));
                }
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "GetExecuteScalarResultFromBaseConnection", e);
                errStr = e.Message;
                return default(T);
            }
        }
    }
}
