using System;
using System.Data;
using System.Data.SqlClient;
using log4net.Util;
using Newtonsoft.Json;

namespace ValvaTia.Helper
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public class MasterErpQryHelper
    {
        /// <summary>
        /// Returns null when no ERP database info is set, leaving errStr as it was passed.
        /// </summary>
        private static DataSet GetDataSetOfQueryFromErpConnection(string qryTxt, SqlParameter[] paramArr, int rowCnt, ref string errStr)
        {
            if (AppGlobal.ErpInfo.ErpDBInfo == null)
                return null;
            errStr = string.Empty;
            DataSet ds = null;
            try
            {
                using (SqlConnection sqlConn = new SqlConnection(String.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}", AppGlobal.ErpInfo.ErpDBInfo.SqlServerName, AppGlobal.ErpInfo.ErpDBInfo.DbName, AppGlobal.ErpInfo.ErpDBInfo.UserName, AppGlobal.ErpInfo.ErpDBInfo.Password)))
                {
                    sqlConn.Open();
                    using (SqlCommand cmd = new SqlCommand(qryTxt, sqlConn))
                    {
                        // Zero removes the timeout, so a long query waits indefinitely.
                        cmd.CommandTimeout = 0;
                        if (paramArr != null && paramArr.Length > 0)
                        {
                            foreach (SqlParameter item in paramArr)
                                cmd.Parameters.Add(item);
                        }
                        using (SqlDataAdapter sqlda = new SqlDataAdapter(cmd))
                        {
                            ds = new DataSet("DS");
                            // A rowCnt above zero loads only the first rowCnt rows from index 0,
                            // while zero or less loads all rows. The table is named "T".
                            if (rowCnt > 0)
                                sqlda.Fill(ds, 0, rowCnt, "T");
                            else
                                sqlda.Fill(ds, "T");

                            ds.DataSetName = "DS";
                            // Detaches the caller's parameters so the same SqlParameter objects
                            // can be added to another command, since a parameter may belong to
                            // only one collection.
                            cmd.Parameters.Clear();
                        }
                    }
                    sqlConn.Close();
                }
            }
            catch (Exception e)
            {
                // The error is logged and copied into errStr, and the caller gets null.
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "GetDataSetOfQueryFromErpConnection", e);
                if (errStr != null)
                    errStr = e.Message + Environment.NewLine + e.StackTrace;
            }

            // A query returning no rows still yields an empty table. A statement with no result
            // set yields null.
            if (ds != null && ds.Tables != null && ds.Tables.Count > 0)
                return ds;
            else
                return null;
        }

        /// <summary>
        /// Returns the first table, or null on failure or when there is no result set.
        /// </summary>
        public static DataTable GetDataTableOfQueryFromErpConnection(string qryTxt, SqlParameter[] paramArr, int rowCnt, ref string errStr)
        {
            var ds = GetDataSetOfQueryFromErpConnection(qryTxt, paramArr, rowCnt, ref errStr);
            if (ds != null && ds.Tables != null && ds.Tables.Count > 0)
                return ds.Tables[0];
            else
                return null;
        }


    }
}
