using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using ValvaTia.DataAccess;
using ValvaTia.Controls;
using ValvaTia.Forms;
using System.Linq;

namespace ValvaTia.Helper
{
    public class MasterErpHelper
    {
        /// <summary>
        /// Returns an empty string for userNr &lt;= 0, no matching row, a null NAME, or any error;
        /// errors are logged as warnings.
        /// </summary>
        public static string getErpUserName(int userNr)
        {
            if (userNr > 0)
            {
                try
                {
                    string qry = @"SELECT NAME FROM L_CAPIUSER WITH(NOLOCK) WHERE (NR=@unr)";
                    string error = string.Empty;
                    DataTable dtUsrName = MasterErpQryHelper.GetDataTableOfQueryFromErpConnection(qry, new SqlParameter[] { new SqlParameter("@unr", userNr) }, 0, ref error);

                    if (dtUsrName != null && dtUsrName.Rows != null && dtUsrName.Rows.Count > 0)
                    {
                        DataRow uRow = dtUsrName.Rows[0];

                        if (uRow["NAME"] != null && uRow["NAME"] != DBNull.Value)
                        {
                            return Convert.ToString(uRow["NAME"]);
                        }
                    }
                }
                catch (Exception e)
                {
                    logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "getErpUserName", e);
                }
            }

            return string.Empty;
        }

        public static int getActiveConnCount()
        {
            // -1 means the count could not be read, which keeps it distinct from a real zero.
            int count = -1;

            try
            {
                // The trailing % in the parameter makes LIKE match every program name with that
                // prefix. DISTINCT counts each name once, so several sessions of one program add
                // 1.
                string qry = @"SELECT COUNT(DISTINCT program_name) AS cnt FROM master.dbo.sysprocesses WHERE program_name LIKE @prmAppNm AND DB_NAME(dbid)=@prmDbNm";

                string error = string.Empty;
                DataTable dtCnt = MasterErpQryHelper.GetDataTableOfQueryFromErpConnection(qry, new SqlParameter[] { new SqlParameter("@prmAppNm", "LOGO_NAVIGATOR_SMART%"),
                                                                                                                    new SqlParameter("@prmDbNm", AppGlobal.appDBInfo.DbName) }, 0, ref error);

                if (dtCnt != null && dtCnt.Rows != null && dtCnt.Rows.Count > 0)
                {
                    DataRow cRow = dtCnt.Rows[0];

                    if (cRow["cnt"] != null && cRow["cnt"] != DBNull.Value)
                    {
                        count = Convert.ToInt32(cRow["cnt"]);
                    }
                }
            }
            catch (Exception e)
            {
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "getActiveConnCount", e);
            }

            return count;
        }

        /// <summary>
        /// Returns the positive group numbers from GROUPS1..GROUPS100 in column order. It returns
        /// null, not an empty array, for userNr &lt;= 0 or when no group is found.
        /// </summary>
        public static int[] getGroupNrsOfUser(int userNr)
        {
            if (userNr <= 0)
            {
                return null;
            }

            List<int> grpNrs = new List<int>();

            StringBuilder qry = new StringBuilder();
            qry.AppendLine("SELECT");
            qry.AppendLine("   LOGICALREF");
            // The column range must match the read loop below; the table has to have all hundred
            // columns for the query to succeed.
            for (int i = 1; i <= 100; i++)
            {
                qry.AppendLine("   ,GROUPS" + i.ToString());
            }
            qry.AppendLine("FROM [dbo].[L_CAPIUSER] WITH(NOLOCK)");
            qry.AppendLine("WHERE (NR = @unr)");

            string error = string.Empty;
            DataTable dtGrps = MasterErpQryHelper.GetDataTableOfQueryFromErpConnection(qry.ToString(), new SqlParameter[] { new SqlParameter("@unr", userNr) }, 0, ref error);

            if (dtGrps != null && dtGrps.Rows != null && dtGrps.Rows.Count > 0)
            {
                DataRow grupRow = dtGrps.Rows[0];

                for (int i = 1; i <= 100; i++)
                {
                    if (grupRow["GROUPS" + i.ToString()] != null && grupRow["GROUPS" + i.ToString()] != DBNull.Value)
                    {
                        int grpNr = AppGlobal.ObjToIntDef(grupRow["GROUPS" + i.ToString()], 0);

                        if (grpNr > 0)
                        {
                            grpNrs.Add(grpNr);
                        }
                    }
                }
            }

            if (grpNrs.Count > 0)
            {
                return grpNrs.ToArray();
            }

            return null;
        }
    }
}
