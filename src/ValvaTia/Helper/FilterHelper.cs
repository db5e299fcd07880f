using Log4NetLib.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ValvaTia.Helper
{
    public class FilterHelper
    {
        public List<FieldRec> getFieldList(string viewName, string[] visibleFields, string[] selectedFields)
        {
            List<FieldRec> result = new List<FieldRec>();

            if (viewName != null)
            {
                string sSqlCmd = "SELECT name, xtype FROM dbo.syscolumns WHERE (id = (select id from dbo.sysobjects where name=@VWNM))";
                string err = string.Empty;
                using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(sSqlCmd, new SqlParameter[] { new SqlParameter("@VWNM", viewName) }, 0, ref err))
                {
                    if (dt == null || dt.Rows == null || dt.Rows.Count <= 0)
                    {
                        // An unknown view or a view without columns yields null, while a null
                        // viewName yields an empty list, so callers must handle both.
                        return null;
                    }
                    foreach (DataRow dr_field in dt.Rows)
                    {
                        // Names are wrapped in brackets before matching, so visibleFields and
                        // selectedFields entries must be bracketed too: "[Total]" matches, "Total"
                        // does not.
                        string fieldName = string.Format("[{0}]", AppGlobal.dbStrValue(dr_field["name"]));
                        if (visibleFields == null || visibleFields.Contains(fieldName))
                        {
                            FieldRec rec = new FieldRec();
                            rec.fldName = fieldName;
                            rec.fldSqlType = AppGlobal.dbIntValue(dr_field["xtype"]);
                            // A null selectedFields marks every kept column visible.
                            rec.fldVisible = ((selectedFields == null) || (selectedFields != null && selectedFields.Contains(fieldName)));
                            result.Add(rec);
                        }
                    }
                }
            }
            return result;
        }

        public string[] getSelectedFieldNames(int reportId)
        {
            List<string> result = new List<string>();
            string sSqlCmd = "SELECT * FROM DORRANOR_XLSMART_COLUMNS WITH (NOLOCK) WHERE REPORTID=" + reportId.ToString();
            string err = string.Empty;
            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(sSqlCmd, null, 0, ref err))
            {
                if (dt != null)
                {
                    if (dt.Rows != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow dr_field in dt.Rows)
                        {
                            if (Convert.ToInt32(dr_field["SELECTED"]) == 1)
                            {
                                result.Add(Convert.ToString(dr_field["NAME"]));
                            }
                        }
                    }
                }
            }
            // Gives an empty array, never null, when no rows come back or none has SELECTED equal
            // to 1.
            return result.ToArray();
        }
    }
}
