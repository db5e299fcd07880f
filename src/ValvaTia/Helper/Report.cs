using System.Collections.Generic;
using System.Data;

namespace ValvaTia.Helper
{
    /// <summary>
    /// Report definition record, usually built from a data row.
    /// </summary>
    public class Report
    {
        public int reportId { get; set; }
        public string reportName { get; set; }
        public int reportType { get; set; }
        public string columns { get; set; }
        public string modelName { get; set; }
        public string modelCaption { get; set; }
        public string filter { get; set; }
        public string workbookName { get; set; }
        public string sheetName { get; set; }
        public int created_by { get; set; }
        public int workbookId { get; set; }
        public string pcName { get; set; }
        public string lastUpdatedPcName { get; set; }
        public string storedProc { get; set; }
        public string databaseName { get; set; }
        public int modelType { get; set; }
        public bool modelOffline { get; set; }
        public string reportSql { get; set; }
        public int resultType { get; set; }
        public int rowCount { get; set; }
        public List<FieldRec> fields { get; set; }
        public string spParams { get; set; }
        public int NP_FLG1 { get; set; }

        /// <summary>
        /// spParams starts as an empty string, never null, in both constructors.
        /// </summary>
        public Report()
        {
            this.spParams = string.Empty;
        }

        /// <summary>
        /// Every column is optional: a missing column or DBNull leaves the property at its default
        /// (0 or null), and spParams stays empty. modelOffline, reportSql, resultType, rowCount,
        /// fields and NP_FLG1 are never set here. A non-numeric value in an int column makes
        /// Convert.ToInt32 throw out of the constructor.
        /// </summary>
        public Report(DataRow row)
        {
            this.spParams = string.Empty;

            if (row != null && row.Table != null && row.Table.Columns != null)
            {
                DataColumnCollection cols = row.Table.Columns;

                // The IndexOf check must come first, because indexing a row by a column name it
                // lacks throws.
                if (cols.IndexOf("ID") >= 0 && row["ID"] != null && row["ID"] != System.DBNull.Value)
                {
                    this.reportId = System.Convert.ToInt32(row["ID"]);
                }

                if (cols.IndexOf("REPORTNAME") >= 0 && row["REPORTNAME"] != null && row["REPORTNAME"] != System.DBNull.Value)
                {
                    this.reportName = System.Convert.ToString(row["REPORTNAME"]);
                }

                if (cols.IndexOf("REPORTTYPE") >= 0 && row["REPORTTYPE"] != null && row["REPORTTYPE"] != System.DBNull.Value)
                {
                    this.reportType = System.Convert.ToInt32(row["REPORTTYPE"]);
                }

                if (cols.IndexOf("COLUMNS") >= 0 && row["COLUMNS"] != null && row["COLUMNS"] != System.DBNull.Value)
                {
                    this.columns = System.Convert.ToString(row["COLUMNS"]);
                }

                if (cols.IndexOf("MODELNAME") >= 0 && row["MODELNAME"] != null && row["MODELNAME"] != System.DBNull.Value)
                {
                    this.modelName = System.Convert.ToString(row["MODELNAME"]);
                }

                if (cols.IndexOf("MODELCAPTION") >= 0 && row["MODELCAPTION"] != null && row["MODELCAPTION"] != System.DBNull.Value)
                {
                    this.modelCaption = System.Convert.ToString(row["MODELCAPTION"]);
                }

                if (cols.IndexOf("FILTER") >= 0 && row["FILTER"] != null && row["FILTER"] != System.DBNull.Value)
                {
                    this.filter = System.Convert.ToString(row["FILTER"]);
                }

                // The WORKBOOK and SHEET columns feed workbookName and sheetName.
                if (cols.IndexOf("WORKBOOK") >= 0 && row["WORKBOOK"] != null && row["WORKBOOK"] != System.DBNull.Value)
                {
                    this.workbookName = System.Convert.ToString(row["WORKBOOK"]);
                }

                if (cols.IndexOf("SHEET") >= 0 && row["SHEET"] != null && row["SHEET"] != System.DBNull.Value)
                {
                    this.sheetName = System.Convert.ToString(row["SHEET"]);
                }

                if (cols.IndexOf("CREATED_BY") >= 0 && row["CREATED_BY"] != null && row["CREATED_BY"] != System.DBNull.Value)
                {
                    this.created_by = System.Convert.ToInt32(row["CREATED_BY"]);
                }

                if (cols.IndexOf("WORKBOOKID") >= 0 && row["WORKBOOKID"] != null && row["WORKBOOKID"] != System.DBNull.Value)
                {
                    this.workbookId = System.Convert.ToInt32(row["WORKBOOKID"]);
                }

                if (cols.IndexOf("PCNAME") >= 0 && row["PCNAME"] != null && row["PCNAME"] != System.DBNull.Value)
                {
                    this.pcName = System.Convert.ToString(row["PCNAME"]);
                }

                if (cols.IndexOf("LASTUPDATEDPCNAME") >= 0 && row["LASTUPDATEDPCNAME"] != null && row["LASTUPDATEDPCNAME"] != System.DBNull.Value)
                {
                    this.lastUpdatedPcName = System.Convert.ToString(row["LASTUPDATEDPCNAME"]);
                }

                if (cols.IndexOf("STOREDPROC") >= 0 && row["STOREDPROC"] != null && row["STOREDPROC"] != System.DBNull.Value)
                {
                    this.storedProc = System.Convert.ToString(row["STOREDPROC"]);
                }

                if (cols.IndexOf("DATABASENAME") >= 0 && row["DATABASENAME"] != null && row["DATABASENAME"] != System.DBNull.Value)
                {
                    this.databaseName = System.Convert.ToString(row["DATABASENAME"]);
                }

                if (cols.IndexOf("MODELTYPE") >= 0 && row["MODELTYPE"] != null && row["MODELTYPE"] != System.DBNull.Value)
                {
                    this.modelType = System.Convert.ToInt32(row["MODELTYPE"]);
                }

                if (cols.IndexOf("SPPARAMS") >= 0 && row["SPPARAMS"] != null && row["SPPARAMS"] != System.DBNull.Value)
                {
                    this.spParams = System.Convert.ToString(row["SPPARAMS"]);
                }
            }
        }

        /// <summary>
        /// Collapses the tree's result kinds: every single-value aggregate maps to resultSingle,
        /// and any value not listed falls back to resultPivot.
        /// </summary>
        public ResultType matchResultType(Controls.RptResType treeResultType)
        {
            switch (treeResultType)
            {
                case Controls.RptResType.rptResSingleSum:
                case Controls.RptResType.rptResSingleAvg:
                case Controls.RptResType.rptResSingleMin:
                case Controls.RptResType.rptResSingleMax:
                case Controls.RptResType.rptResSingleCount:
                case Controls.RptResType.rptResSingleDistCount:
                    return ResultType.resultSingle;
                case Controls.RptResType.rptResTable:
                    return ResultType.resultTable;
                case Controls.RptResType.rptResPivotAndChart:
                    return ResultType.resultPivotAndChart;
                default:
                    return ResultType.resultPivot;
            }
        }

        /// <summary>
        /// The explicit numbers, not the declaration order, define each value: resultTable is 2 and
        /// resultSingle is 3. Reordering members is harmless, but renumbering changes what an int
        /// cast yields.
        /// </summary>
        public enum ResultType
        {
            resultPivot = 0,
            resultPivotAndChart = 1,
            resultSingle = 3,
            resultTable = 2
        }
    }
}
