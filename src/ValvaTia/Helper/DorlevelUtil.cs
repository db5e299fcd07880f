using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace ValvaTia.Helper
{
    /// <summary>
    /// Query helpers whose connections always target the catalog named by NETSISDBNAME.
    /// </summary>
    public static class DorlevelUtil
    {
        /// <summary>
        /// Used both as the Initial Catalog of every connection and as the name looked up in
        /// sys.databases.
        /// </summary>
        static string NETSISDBNAME = "DORLEVEL";

        /// <summary>
        /// Returns null when ErpDBInfo is unset, when the query throws, or when no table came back.
        /// errStr is reset only after the ErpDBInfo check, so on that early return it keeps the
        /// caller's value.
        /// </summary>
        private static DataSet GetDataSetOfQuery(string qryTxt, SqlParameter[] paramArr, int rowCnt, string sqlServerNm, string sqlUserNm, string sqlPwd, ref string errStr)
        {
            if (AppGlobal.ErpInfo.ErpDBInfo == null)
            {
                return null;
            }

            errStr = string.Empty;
            DataSet dSet = null;

            try
            {
                string connStr = string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}", sqlServerNm, NETSISDBNAME, sqlUserNm, sqlPwd);

                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand(qryTxt, conn))
                    {
                        // 0 disables the command timeout, so a long query waits instead of
                        // failing.
                        cmd.CommandTimeout = 0;

                        if (paramArr != null && paramArr.Length > 0)
                        {
                            foreach (SqlParameter param in paramArr)
                            {
                                cmd.Parameters.Add(param);
                            }
                        }

                        using (SqlDataAdapter adapt = new SqlDataAdapter(cmd))
                        {
                            dSet = new DataSet("DS");

                            // rowCnt above 0 caps the rows read, e.g. 50 fills at most rows 0..49
                            // into table "T"; 0 or below reads everything.
                            if (rowCnt > 0)
                            {
                                adapt.Fill(dSet, 0, rowCnt, "T");
                            }
                            else
                            {
                                adapt.Fill(dSet, "T");
                            }

                            dSet.DataSetName = "DS";
                            // Detaches the caller's SqlParameter objects so they can be added to
                            // another command; a parameter still held by one collection cannot be
                            // added to a second.
                            cmd.Parameters.Clear();
                        }
                    }

                    conn.Close();
                }
            }
            catch (Exception e)
            {
                logUtil.Error(MethodInfo.GetCurrentMethod().DeclaringType, "GetDataSetOfQuery", e);

                if (errStr != null)
                {
                    errStr = e.Message + Environment.NewLine + e.StackTrace;
                }
            }

            if (dSet != null && dSet.Tables != null && dSet.Tables.Count > 0)
            {
                return dSet;
            }

            return null;
        }

        private static DataTable GetDataTableOfQuery(string qryTxt, SqlParameter[] paramArr, int rowCnt, string sqlServerNm, string sqlUserNm, string sqlPwd, ref string errStr)
        {
            DataSet dSet = GetDataSetOfQuery(qryTxt, paramArr, rowCnt, sqlServerNm, sqlUserNm, sqlPwd, ref errStr);

            if (dSet != null && dSet.Tables != null && dSet.Tables.Count > 0)
            {
                return dSet.Tables[0];
            }

            return null;
        }

        /// <summary>
        /// Uses the application's own server and credentials, but the catalog is still
        /// NETSISDBNAME.
        /// </summary>
        public static DataTable GetDataTableOfQueryFromNETSISdb(string qryTxt, SqlParameter[] paramArr, int rowCnt, ref string errStr)
        {
            DataSet dSet = GetDataSetOfQuery(qryTxt, paramArr, rowCnt, AppGlobal.appDBInfo.SqlServerName, AppGlobal.appDBInfo.UserName, AppGlobal.appDBInfo.Password, ref errStr);

            if (dSet != null && dSet.Tables != null && dSet.Tables.Count > 0)
            {
                return dSet.Tables[0];
            }

            return null;
        }

        /// <summary>
        /// Defaults to true: only a readable, non-blank collation that lacks "Latin1" yields false.
        /// A failed query, no row, or a null collation all leave it true.
        /// </summary>
        public static bool IsStringConvertNecessary()
        {
            bool affirmStatus = true;

            try
            {
                string errStr = string.Empty;
                DataTable dtDbCln = GetDataTableOfQueryFromNETSISdb(@"SELECT collation_name FROM sys.databases WHERE name=@dbNm", new SqlParameter[] { new SqlParameter("@dbNm", NETSISDBNAME) }, 0, ref errStr);

                if (dtDbCln != null && dtDbCln.Rows != null && dtDbCln.Rows.Count > 0 && dtDbCln.Columns != null && dtDbCln.Columns.Count > 0)
                {
                    object oColNm = dtDbCln.Rows[0][0];

                    if (oColNm != null && oColNm != DBNull.Value)
                    {
                        string colNm = AppGlobal.dbStrValue(oColNm);

                        if (!string.IsNullOrWhiteSpace(colNm) && colNm.Contains("Latin1"))
                        {
                            affirmStatus = true;
                        }
                        else
                        {
                            affirmStatus = false;
                        }
                    }
                }
            }
            catch
            {
            }

            return affirmStatus;
        }

        /// <summary>
        /// Never returns null: a failed query or no rows gives an empty list.
        /// </summary>
        public static List<string> GetCompanyList(string sqlServerNm, string sqlUserNm, string sqlPwd)
        {
            List<string> compNrs = new List<string>();

            // Only SIRKET is read. Null, unconvertible or blank values are skipped, and duplicates
            // are kept.
            string qry = @"SELECT SIRKET, SIRKETYILI FROM SIRKETLER30 WITH(NOLOCK)";

            string error = string.Empty;
            DataTable dt = GetDataTableOfQuery(qry, null, 0, sqlServerNm, sqlUserNm, sqlPwd, ref error);

            if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row["SIRKET"] != null && row["SIRKET"] != DBNull.Value)
                    {
                        string nrBr = string.Empty;

                        try
                        {
                            nrBr = Convert.ToString(row["SIRKET"]);
                        }
                        catch
                        {
                        }

                        if (!string.IsNullOrWhiteSpace(nrBr))
                        {
                            compNrs.Add(nrBr);
                        }
                    }
                }
            }

            return compNrs;
        }
    }
}
