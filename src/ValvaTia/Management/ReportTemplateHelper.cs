/*
 * Reads report template rows for one firm, period and database name from the DORRANOR_VIEWER table
 * and maps each row into a ReportTemplateRec. It then turns those records into tree nodes. When
 * forAdmin is false, the query is narrowed to type 3 rows plus rows whose ID appears in a rights
 * subquery built from the logged-in user's groups and user number. getReportTemplateNodes calls
 * getReportTemplateList and splits each record's key on 'X' to find the node and parent
 * references: type 3 rows become root categories, and all other rows become reports under a
 * category.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace ValvaTia.Management
{
    public class ReportTemplateHelper
    {
        /// <summary>
        /// Returns null rather than an empty list when the query yields no table or no rows, so
        /// callers must check for null.
        /// </summary>
        public List<ReportTemplateRec> getReportTemplateList(int dbId, int firm, int period, bool forAdmin)
        {
            List<ReportTemplateRec> theList = new List<ReportTemplateRec>();

            string sResult = String.Empty;

            StringBuilder builder = new StringBuilder();
            builder.AppendLine("SELECT");
            builder.AppendLine("   KEY_, LEVEL_, TYPE, REPORTNAME, SQL_, REPORTTYPE, VIEW_NAME,");
            builder.AppendLine("   VIEW_COLUMNS, VIEW_WHERE, VIEW_GROUPS, STOREDPROC, DESIGN, LFIRM, LPERIOD");
            builder.AppendLine("FROM");
            builder.AppendLine("   DORRANOR_VIEWER WITH(NOLOCK)");
            builder.AppendLine("WHERE");
            // The values are formatted straight into the text: firm 1, period 2 and dbId 7 give
            // "(LFIRM=1) AND (LPERIOD=2) AND (DATABASENAME='7')", which compares the database name
            // with the number as a string.
            builder.AppendLine(String.Format("   (LFIRM={0}) AND (LPERIOD={1}) AND (DATABASENAME='{2}')", firm, period, dbId));

            if (!forAdmin)
            {
                StringBuilder nsRightQuery = new StringBuilder();
                // A null group array is replaced by {-1}, so the IN list below always has at least
                // one entry and stays valid SQL.
                int[] userGroupIds = AppGlobal.ErpInfo.getGroupsOfUser() ?? new int[] { -1 };
                if (userGroupIds != null && userGroupIds.Length > 0)
                {
                    string ids = string.Join(",", userGroupIds);
                    // The subquery returns object refs of RTYPE 3 with HASRIGHT of 1 or more,
                    // whose header belongs to one of the user's groups (LRTYP 0) or to the user's
                    // own number (LRTYP 1).
                    nsRightQuery.AppendLine("SELECT DISTINCT ROBJREF");
                    nsRightQuery.AppendLine("FROM dbo.NS_RIGHTDETAIL AS L WITH(NOLOCK)");
                    nsRightQuery.AppendLine(String.Format("WHERE (L.RTYPE = {0})", 3));
                    nsRightQuery.AppendLine(" AND (L.HASRIGHT >= 1)");
                    nsRightQuery.AppendLine(" AND (L.HDRREF IN");
                    nsRightQuery.AppendLine("         (SELECT LOGICALREF FROM NS_RIGHT WHERE (LGROUPNR IN (" + ids + ") AND LRTYP = 0))");
                    nsRightQuery.AppendLine("     OR L.HDRREF IN");
                    nsRightQuery.AppendLine(String.Format("         (SELECT LOGICALREF FROM NS_RIGHT WHERE (LGROUPNR = {0} AND LRTYP = 1)))", AppGlobal.ErpInfo.loggedinUserNr));
                }
                else
                {
                    nsRightQuery.AppendLine("-1");
                }

                // Category rows (TYPE 3) are always kept for non-admins; other rows survive only
                // if their ID is among the granted refs.
                builder.AppendLine("    AND ((TYPE=3) OR (ID IN (" + nsRightQuery + ")))");
            }

            // The using block disposes the table once the rows are copied into records; sResult is
            // passed by reference and not read here.
            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(builder.ToString(), null, 0, ref sResult))
            {
                if (dt == null || dt.Rows == null || dt.Rows.Count <= 0)
                {
                    return null;
                }

                foreach (DataRow row in dt.Rows)
                {
                    // Only the columns selected above are mapped; lRef, version, viewOrders,
                    // product and the created and modified fields keep their default values.
                    ReportTemplateRec rec = new ReportTemplateRec()
                    {
                        key = AppGlobal.dbStrValue(row["KEY_"]),
                        level = AppGlobal.dbIntValue(row["LEVEL_"]),
                        type = AppGlobal.dbIntValue(row["TYPE"]),
                        reportName = AppGlobal.dbStrValue(row["REPORTNAME"]),
                        sql = AppGlobal.dbStrValue(row["SQL_"]),
                        reportType = AppGlobal.dbIntValue(row["REPORTTYPE"]),
                        viewName = AppGlobal.dbStrValue(row["VIEW_NAME"]),
                        viewColumns = AppGlobal.dbStrValue(row["VIEW_COLUMNS"]),
                        viewFilters = AppGlobal.dbStrValue(row["VIEW_WHERE"]),
                        viewGroups = AppGlobal.dbStrValue(row["VIEW_GROUPS"]),
                        storedProc = AppGlobal.dbStrValue(row["STOREDPROC"]),
                        design = AppGlobal.dbStrValue(row["DESIGN"]),
                        firm = AppGlobal.dbIntValue(row["LFIRM"]),
                        period = AppGlobal.dbIntValue(row["LPERIOD"]),
                    };
                    theList.Add(rec);
                }
            }

            return theList;
        }

        /// <summary>
        /// Returns an empty list, never null, when getReportTemplateList finds nothing.
        /// </summary>
        public List<ReportTemplateTreeNodeRec> getReportTemplateNodes(int dbId, int firm, int period, bool forAdmin)
        {
            List<ReportTemplateTreeNodeRec> theList = new List<ReportTemplateTreeNodeRec>();

            List<ReportTemplateRec> promList = getReportTemplateList(dbId, firm, period, forAdmin);
            if (promList != null && promList.Count > 0)
            {
                foreach (var rec in promList)
                {
                    // For a key such as "0X1X5X12", parts is ["0","1","5","12"]: a type 3 row gets
                    // nodeRef 5 and parent 0, while a report gets nodeRef 12 and parent 5.
                    string[] parts = rec.key.Split('X');
                    ReportTemplateTreeNodeRec theNodeRec = new ReportTemplateTreeNodeRec();
                    // Convert.ToInt32 throws FormatException on a non-numeric part, and a key with
                    // too few 'X' separators throws IndexOutOfRangeException.
                    theNodeRec.nodeRef = rec.type == 3 ? Convert.ToInt32(parts[2]) : Convert.ToInt32(parts[3]);
                    theNodeRec.nodeParentRef = rec.type == 3 ? 0 : Convert.ToInt32(parts[2]);
                    theNodeRec.nodeTitle = rec.reportName;
                    theNodeRec.nodeType = rec.type == 3 ? ReportTemplateTypeEnum.ndTypeCategory : ReportTemplateTypeEnum.ndTypeReport;
                    // The full record is kept on the node so callers can reach its SQL, view
                    // settings and design.
                    theNodeRec.reportRec = rec;
                    theList.Add(theNodeRec);
                }
            }

            return theList;
        }
    }

    /// <summary>
    /// Holds one template row; the int fields come through dbIntValue and the string fields through
    /// dbStrValue.
    /// </summary>
    public class ReportTemplateRec
    {
        public int lRef { get; set; }
        public string version { get; set; }
        public string key { get; set; }
        public int level { get; set; }
        public int type { get; set; }
        public string reportName { get; set; }
        public string sql { get; set; }
        public int reportType { get; set; }
        public string design { get; set; }
        public string viewName { get; set; }
        public string viewColumns { get; set; }
        public string viewFilters { get; set; }
        public string viewGroups { get; set; }
        public string viewOrders { get; set; }
        public int createdBy { get; set; }
        public string createdDate { get; set; }
        public int modifiedBy { get; set; }
        public string modifiedDate { get; set; }
        public string storedProc { get; set; }
        public int firm { get; set; }
        public int period { get; set; }
        public int product { get; set; }
    }

    public class ReportTemplateTreeNodeRec
    {
        public int nodeRef { get; set; }
        public int nodeParentRef { get; set; }
        public ReportTemplateTypeEnum nodeType { get; set; }
        public string nodeTitle { get; set; }
        public ReportTemplateRec reportRec { get; set; }

        /// <summary>
        /// A parent ref of 0 marks a root node; ndTypeUnknown stays only if the caller never sets a
        /// type.
        /// </summary>
        public ReportTemplateTreeNodeRec()
        {
            nodeRef = 0;
            nodeParentRef = 0;
            nodeType = ReportTemplateTypeEnum.ndTypeUnknown;
            nodeTitle = String.Empty;
            reportRec = null;
        }
    }
}
