/*
 * Builds and runs SELECT statements over a report's model from a list of field records, and saves
 * report definitions with their columns and filters to the DORRANOR_XLSMART tables. ExecModel asks
 * getExecModelSQLParts for the query; that method joins visible field names into the select list
 * and turns each filtered field into a condition through prepareConditionStr,
 * getFormattedFilterValue and the date helpers, and the result's string columns may then be passed
 * through AppGlobal.FromDorlevelStr. updateReportTable writes the report row, rewrites its column
 * and filter rows, then calls createTempViews, which drops and refills a global temporary table
 * named after the report id and returns a query over it. refreshViews reloads saved reports and
 * refills those tables. All database work goes through AppGlobal's base-connection helpers, which
 * report failure through a ref error string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using System.Xml.Serialization;
using System.IO;
using System.Globalization;
using icHelper;

using ValvaTia;
using System.Data.SqlClient;
using DevExpress.XtraTreeList;

namespace ValvaTia.Helper
{
    /// <summary>
    /// Holds no state of its own; every instance method works only from its arguments and
    /// AppGlobal, so instances can be created freely wherever they are needed.
    /// </summary>
    public class ModelExecHelper
    {

        #region Öz

        /// <summary>
        /// Counts only the fields whose fldVisible flag is true; hidden fields are ignored even
        /// when they carry a filter.
        /// </summary>
        public static int getVisibleFieldCount(List<FieldRec> fields)
        {
            return fields.Where<FieldRec>(x => x.fldVisible == true).Count<FieldRec>();
        }


        /// <summary>
        /// Joins field names with commas. With onlySelected false every field is taken; with it
        /// true only visible ones are. When starAllFields is set and every field was taken, "*" is
        /// returned instead; for example fields A (visible) and B (hidden) with onlySelected true
        /// give "A", while both visible give "*". A null or empty list, or no taken field, gives an
        /// empty string.
        /// </summary>
        public string getFields(List<FieldRec> fields, bool onlySelected, bool starAllFields)
        {
            string tmpS = string.Empty;
            if (fields != null && fields.Count > 0)
            {
                List<string> colNames = new List<string>();
                foreach (FieldRec col in fields)
                {
                    if (!onlySelected || col.fldVisible)
                    {
                        colNames.Add(string.Format("{0}", col.fldName));
                    }
                }
                if (colNames.Count > 0)
                {
                    // The count comparison is what detects that no field was skipped, so "*" is
                    // used only when the list would name every field anyway.
                    if (colNames.Count == fields.Count && starAllFields)
                    {
                        tmpS = "*";
                    }
                    else
                    {
                        tmpS = string.Join(",", colNames.ToArray());
                    }
                }
            }
            return tmpS;
        }


        /// <summary>
        /// Modeli execute edip bunun sonuçunu DataTable olarak geri döndürür.
        /// </summary>        
        public DataTable ExecModel(Report report, List<FieldRec> fields, string aggregateFunc, int recordCount, ref string errStr)
        {
            // Cleared first so a message left over from the caller cannot be mistaken for a
            // failure of this call.
            errStr = string.Empty;
            string modelSQL = getExecModelSQL(report, fields, aggregateFunc, recordCount, ref errStr);
            // A non-empty errStr here comes from filter formatting (for example an unparsable date
            // or number), and no query is sent in that case.
            if (!string.IsNullOrEmpty(errStr))
            {
                return null;
            }
            DataTable resultTbl = AppGlobal.GetDataTableOfQueryFromBaseConnection(modelSQL, null, 0, ref errStr);
            
            // Decoding is skipped for a null or empty result, so the table is returned as the
            // database gave it.
            if (resultTbl != null && resultTbl.Rows != null && resultTbl.Rows.Count > 0 &&
                resultTbl.Columns != null && resultTbl.Columns.Count > 0)
            {
                // Since && binds tighter than ||, this is the same rule getExecModelSQLParts uses
                // to encode filter values, so results are decoded exactly when the filter values
                // sent with the query were encoded.
                if (report.modelType == 1 && report.NP_FLG1 == 1 || 
                    report.modelType != 1 && AppGlobal.convertOldStrings)
                {
                    processDorlevelStrOfDataTable(resultTbl);
                }
            }

            return resultTbl;
        }


        /// <summary>
        /// Selecter objeclerden dorlevel encode edilmiş string alanlarını decode eder.
        /// </summary>        
        private void processDorlevelStrOfDataTable(DataTable tbl)
        {
            if (tbl != null && tbl.Rows != null && tbl.Rows.Count > 0 &&
                tbl.Columns != null && tbl.Columns.Count > 0)
            {
                // String columns are gathered once up front so the type check is not repeated for
                // every row.
                List<DataColumn> strColumns = new List<DataColumn>();
                foreach (DataColumn col in tbl.Columns)
                {
                    if (col.DataType.Equals(typeof(System.String)))
                    {
                        strColumns.Add(col);
                    }
                }

                if (strColumns.Count > 0)
                {
                    foreach (DataRow dr in tbl.Rows)
                    {
                        foreach (DataColumn col in strColumns)
                        {
                            // Each string cell is read through AppGlobal.dbStrValue and written
                            // back in place, so the caller's table itself is changed rather than a
                            // copy.
                            dr[col] = AppGlobal.FromDorlevelStr(AppGlobal.dbStrValue(dr[col]));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Returns only the full query text from getExecModelSQLParts. When a filter cannot be
        /// formatted the parts array is null, this returns an empty string and errStr holds the
        /// message.
        /// </summary>
        public string getExecModelSQL(Report report, List<FieldRec> fields, string aggregateFunc, int recordCount, ref string errStr)
        {
            errStr = string.Empty;
            string[] parts = getExecModelSQLParts(report, fields, aggregateFunc, recordCount, ref errStr);
            if (parts != null && parts.Length > 0)
            {
                return parts[0];
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns three strings: the complete query, the FROM source and the combined WHERE
        /// conditions without the keyword. For example visible fields A and B, a numeric field C
        /// filtered with type 0 and value 5, model M and recordCount 10 give SELECT, TOP(10), A,B,
        /// FROM M and WHERE (C = 5) on separate lines, with "M" and "(C = 5)" as the other two
        /// parts. Returns null as soon as any filter value fails to format.
        /// </summary>
        public string[] getExecModelSQLParts(Report report, List<FieldRec> fields, string aggregateFunc, int recordCount, ref string errStr)
        {
            bool convertToDorlevelStr = false;
            convertToDorlevelStr = (report.modelType != 1 && AppGlobal.convertOldStrings) ||
                (report.modelType == 1 && report.NP_FLG1 == 1);
            errStr = string.Empty;
            StringBuilder sbQueryTxt = new StringBuilder();
            string resFields = string.Empty;
            string filterStr = string.Empty;
            string modelName = string.Empty;
            // An offline model reads from the table or view named with a "_WH" suffix.
            modelName = report.modelName + (report.modelOffline ? "_WH" : string.Empty);
            if (report.modelType == 3)
            {
                // For modelType 3 the source is SQL text read from the SQL_ column of
                // DORRANOR_VIEWER by the model name, wrapped in parentheses so it can stand as a
                // derived table.
                modelName = string.Format("({0})", getReportStringFieldByKey(report.modelName, "SQL_"));
            }

            foreach (FieldRec field in fields)
            {
                if (field.fldVisible)
                {
                    if (!string.IsNullOrEmpty(resFields)) { resFields += ","; }
                    if (!string.IsNullOrEmpty(aggregateFunc))
                    {
                        // With an aggregate function every visible column is wrapped in it, for
                        // example SUM(QTY),SUM(PRICE).
                        resFields += string.Format("{0}({1})", aggregateFunc, field.fldName);
                    }
                    else
                    {
                        resFields += string.Format("{0}", field.fldName);
                    }
                }
                // Filters are gathered from all fields, whether visible or not, so a hidden field
                // can still limit the rows.
                if (field.fldFilterType != -1)
                {
                    string curCondition = prepareConditionStr(field, convertToDorlevelStr, ref errStr);
                    if (!string.IsNullOrEmpty(errStr))
                    {
                        return null;
                    }
                    // A field whose filter values are both empty yields an empty condition, and
                    // the check keeps it from adding a dangling AND.
                    if (!string.IsNullOrEmpty(filterStr) && !string.IsNullOrEmpty(curCondition)) { filterStr += " AND "; }
                    filterStr += curCondition;
                }
            }
            sbQueryTxt.AppendLine("SELECT");
            // TOP is left out with an aggregate function, where the query returns a single summary
            // row.
            if (recordCount > 0 && string.IsNullOrEmpty(aggregateFunc))
            {
                sbQueryTxt.AppendLine(string.Format(" TOP({0})", recordCount));
            }
            sbQueryTxt.AppendLine(" " + resFields);
            sbQueryTxt.AppendLine(" FROM " + modelName);
            if (report.modelType == 3)
            {
                // The derived table built for modelType 3 needs an alias to be valid in the FROM
                // clause.
                sbQueryTxt.AppendLine(" AS _TEMPREPORT ");
            }
            if (!string.IsNullOrEmpty(filterStr))
            {
                sbQueryTxt.AppendLine(string.Format(" WHERE {0}", filterStr));
            }

            return new string[] { sbQueryTxt.ToString(), modelName, filterStr };
        }


        /// <summary>
        /// Maps filter type codes 0 to 11 to SQL comparison operators. Any other code returns null,
        /// which string.Format in prepareConditionStr writes as an empty string.
        /// </summary>
        private static string getFilterStr(int filterType)
        {
            switch (filterType)
            {
                case 0: return "=";
                case 1: return "<>";
                case 2: return "<";
                case 3: return ">";
                case 4: return "<=";
                case 5: return ">=";
                case 6: return "LIKE";
                case 7: return "NOT LIKE";
                case 8: return "IN";
                case 9: return "NOT IN";
                case 10: return "BETWEEN";
                case 11: return "NOT BETWEEN";
            }
            return null;
        }


        /// <summary>
        /// Builds one parenthesized condition for a field, for example "(PRICE BETWEEN 10 AND 20)"
        /// for type 10 on a numeric field with values 10 and 20. Returns an empty string when the
        /// field has type -1 or both values are empty, and also when a value fails to format, in
        /// which case errStr carries the message.
        /// </summary>
        public string prepareConditionStr(FieldRec fieldRec, bool convertToDorlevelStr, ref string errStr)
        {
            errStr = string.Empty;
            string tmpS = string.Empty;
            if (fieldRec.fldFilterType != -1)
            {
                if (!string.IsNullOrEmpty(fieldRec.fldFilter1) || !string.IsNullOrEmpty(fieldRec.fldFilter2))
                {
                    string filter1Value, filter2Value, filter2Clause;
                    switch (fieldRec.fldFilterType)
                    {
                        // BETWEEN and NOT BETWEEN are the only types that use fldFilter2, as the
                        // upper bound.
                        case 10:
                        case 11:
                            filter1Value = getFormattedFilterValue(fieldRec.fldSqlType, fieldRec.fldFilter1, convertToDorlevelStr, ref errStr);
                            if (!string.IsNullOrEmpty(errStr)) return "";
                            filter2Value = getFormattedFilterValue(fieldRec.fldSqlType, fieldRec.fldFilter2, convertToDorlevelStr, ref errStr);
                            if (!string.IsNullOrEmpty(errStr)) return "";
                            filter2Clause = string.Format("{0} AND {1}", filter1Value, filter2Value);
                            break;
                        case 8:
                        case 9:
                            filter2Clause = "";
                            // For IN and NOT IN, fldFilter1 is a comma list; items are trimmed and
                            // blanks skipped, so on a string field "a, b,,c" becomes
                            // ('a','b','c'), each item quoted by its own call.
                            string[] inListValues = fieldRec.fldFilter1.Split(',');
                            for (int p = 0; p < inListValues.Length; p++)
                            {
                                if (!string.IsNullOrEmpty(inListValues[p].Trim()))
                                {
                                    if (!string.IsNullOrEmpty(filter2Clause)) { filter2Clause += ","; }
                                    filter2Clause += getFormattedFilterValue(fieldRec.fldSqlType, inListValues[p].Trim(), convertToDorlevelStr, ref errStr);
                                    if (!string.IsNullOrEmpty(errStr)) return "";
                                }
                            }
                            filter2Clause = string.Format("({0})", filter2Clause);
                            break;
                        case 6:
                        case 7:
                            // LIKE values are quoted but not altered, so any wildcards must
                            // already be in the user's text.
                            filter2Clause = getFormattedFilterValue(fieldRec.fldSqlType, fieldRec.fldFilter1, convertToDorlevelStr, ref errStr);
                            if (!string.IsNullOrEmpty(errStr)) return "";
                            break;
                        default:
                            filter2Clause = getFormattedFilterValue(fieldRec.fldSqlType, fieldRec.fldFilter1, convertToDorlevelStr, ref errStr);
                            if (!string.IsNullOrEmpty(errStr)) return "";
                            break;
                    }
                    // The field name is placed into the text unquoted, so fldName must already be
                    // a valid column expression for the model.
                    tmpS = string.Format("({0} {1} {2})", fieldRec.fldName, getFilterStr(fieldRec.fldFilterType), filter2Clause);
                }
            }
            return tmpS;
        }

        /// <summary>
        /// Parses with Convert.ToDateTime under the current culture and emits month-day-year with
        /// style 101, so the server reads the literal the same way whatever its language setting.
        /// The time of day is dropped. On a parse failure the error is logged, errStr gets
        /// LUserMessages.msg3 with the input, and an empty string is returned.
        /// </summary>
        private static string getSqlDateStrFromStr(string inStr, ref string errStr)
        {
            string tmpS = string.Empty;
            errStr = string.Empty;
            try
            {
                DateTime tmpDateValue = Convert.ToDateTime(inStr);
                tmpS = string.Format("CONVERT(DATETIME,'{0}-{1}-{2}',101)", tmpDateValue.Month, tmpDateValue.Day, tmpDateValue.Year);

            }
            catch (Exception ex)
            {
                logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "getSqlDateStrFromStr", ex);
                errStr = string.Format("{0} '{1}'", LUserMessages.msg3, inStr);
            }
            return tmpS;
        }


        /// <summary>
        /// Turns a raw filter value into SQL literal text according to the column's basic type;
        /// types that getBasicColumnType does not recognise return the value unchanged.
        /// </summary>
        public string getFormattedFilterValue(int fieldSQLType, string filterValue, bool convertToDorlevelStr, ref string errStr)
        {
            errStr = string.Empty;
            string tmpS = filterValue;
            switch (getBasicColumnType(fieldSQLType))
            {
                case (int)basicColumnType.columnTypeDate:
                    // A leading "@" marks a named relative date, which becomes an expression
                    // evaluated by the server instead of a fixed date.
                    if (filterValue.StartsWith("@"))
                    {
                        tmpS = getDateValueFromTemplate(filterValue, ref errStr);
                        if (!string.IsNullOrEmpty(errStr))
                        {
                            return "";
                        }
                    }
                    else
                    {
                        tmpS = getSqlDateStrFromStr(filterValue, ref errStr);
                        if (!string.IsNullOrEmpty(errStr))
                        {
                            return "";
                        }
                    }
                    break;
                case (int)basicColumnType.columnTypeStr:
                    if (convertToDorlevelStr)
                    {
                        // Single quotes are doubled after encoding so the value stays inside its
                        // literal, for example O'Neil becomes 'O''Neil'; a null result from
                        // encoding or a null input becomes ''.
                        tmpS = string.Format("'{0}'", (AppGlobal.ToDorlevelStr(filterValue) ?? string.Empty).Replace("'", "''"));
                    }
                    else
                    {
                        tmpS = string.Format("'{0}'", (filterValue ?? string.Empty).Replace("'", "''"));
                    }
                    break;
                case (int)basicColumnType.columnTypeNum:
                    decimal tmpNumValue;
                    // Parsing uses the invariant culture, so "-3.5" is accepted and written back
                    // as -3.5, while "1,5" fails because commas are not allowed by
                    // NumberStyles.Float.
                    if (!decimal.TryParse(filterValue, NumberStyles.Float, CultureInfo.InvariantCulture, out tmpNumValue))
                    {
                        errStr = string.Format("{0} '{1}'", LocalizationHelper.localize("LUserMessages_NoNumberConvertion"), filterValue);
                        return "";
                    }
                    tmpS = tmpNumValue.ToString(CultureInfo.InvariantCulture);
                    break;
                default:
                    break;
            }

            return tmpS;
        }

        /// <summary>
        /// Finds the entry in DateOpHelper.GetDateFilters whose value equals the template text and
        /// switches on its key to return a T-SQL expression. A text that matches no entry gives a
        /// null key and falls to the default branch, which sets errStr to LUserMessages.msg4 with
        /// the text.
        /// </summary>
        public string getDateValueFromTemplate(string filterValue, ref string errStr)
        {
            errStr = string.Empty;
            string key = DateOpHelper.GetDateFilters().FirstOrDefault(f => f.Value == filterValue).Key;
            if (string.IsNullOrEmpty(filterValue))
            {
                return string.Empty;
            }

            switch (key)
            {
                case "DateOpHelper_Today":
                    // Converting GETDATE() to decimal and flooring it drops the time part, so the
                    // result is today at midnight.
                    return " Cast(FLOOR(CONVERT(decimal(18,2),GETDATE())) as smalldatetime) ";

                case "DateOpHelper_Tomorrow":
                    return " DATEADD(D,1,Cast(FLOOR(CONVERT(decimal(18,2),GETDATE())) as smalldatetime))";

                case "DateOpHelper_Yesterday":
                    return " DATEADD(D,-1,Cast(FLOOR(CONVERT(decimal(18,2),GETDATE())) as smalldatetime))";

                case "DateOpHelper_FirstDayOfWeek":
                    // Week bounds depend on datepart(dw), which follows the server's DATEFIRST
                    // setting, so the first and last day of the week can differ between servers.
                    return " cast(FLOOR(CONVERT(decimal(18,2),DateAdd(D, 1 -datepart(dw,getdate()),GETDATE()))) as smalldatetime)";

                case "DateOpHelper_LastDayOfWeek":
                    return " cast(FLOOR(CONVERT(decimal(18,2),DateAdd(D, 7 -datepart(dw,getdate()),GETDATE()))) as smalldatetime)";

                case "DateOpHelper_FirstDayOfMonth":
                    // Subtracting day-of-month minus one from today's date gives the first of this
                    // month; on the 15th, 14 days are taken off.
                    return " cast(floor(cast(getdate() as float)) - (day(getdate()) - 1) as datetime)";

                case "DateOpHelper_LastDayOfMonth":
                    // The last day of the month is found as the first of next month minus one day,
                    // which handles months of any length.
                    return " dateadd(d,-1,dateadd(m,1,cast(floor(cast(getdate() as float)) - (day(getdate()) - 1) as datetime)))";

                case "DateOpHelper_FisrtDayOfTheMonthBefore":
                    return " dateadd(m,-1,cast(floor(cast(getdate() as float)) - (day(getdate()) - 1) as datetime))";

                case "DateOpHelper_LastDayOfTheMonthBefore":
                    // Subtracting the full day-of-month from today's date lands on the last day of
                    // the previous month.
                    return " cast(floor(cast(getdate() as float)) - day(getdate())  as datetime)";

                case "DateOpHelper_FirstDAyOfYear":
                    // Builds a yyyymmdd string from the current year with '0101', which the server
                    // reads as the first day of the year regardless of language.
                    return " cast(cast(YEAR(GETDATE()) as varchar) + '0101' as datetime) ";

                case "DateOpHelper_LastDayOfYear":
                    return " cast(cast(YEAR(GETDATE()) as varchar) + '1231' as datetime) ";

                default:
                    errStr = string.Format("{0} '{1}'", LUserMessages.msg4, filterValue);
                    return string.Empty;
            }
        }


        /// <summary>
        /// Basic categories returned by getBasicColumnType; 0 stands for a type in none of them.
        /// </summary>
        public enum basicColumnType
        {
            columnTypeStr = 1,
            columnTypeNum = 2,
            columnTypeDate = 3
        }

        /// <summary>
        /// Classifies a column type code by membership in three fixed lists, checked in order
        /// string, number, date; a code in none of them returns 0, so getFormattedFilterValue
        /// passes its value through unformatted.
        /// </summary>
        public static int getBasicColumnType(int xType)
        {
            int[] strXTypes = { 35, 98, 99, 129, 130, 167, 175, 200, 201, 202, 203, 231, 239, 241 };
            int[] numXTypes = { 36, 48, 52, 56, 59, 60, 62, 108, 122, 127 };
            int[] dateXTypes = { 58, 61, 133, 135 };

            if (Array.IndexOf<int>(strXTypes, xType) >= 0) { return (int)basicColumnType.columnTypeStr; }
            if (Array.IndexOf<int>(numXTypes, xType) >= 0) { return (int)basicColumnType.columnTypeNum; }
            if (Array.IndexOf<int>(dateXTypes, xType) >= 0) { return (int)basicColumnType.columnTypeDate; }

            return 0;
        }

        #endregion


        /// <summary>
        /// Saves the report and its field settings. report is passed by ref and may get new
        /// reportId and workbookId values and always gets reportSql on success. Returns false only
        /// when the main UPDATE or INSERT fails; the column, filter and temporary table steps that
        /// follow do not affect the result.
        /// </summary>
        public bool updateReportTable(ref Report report, List<FieldRec> fields)
        {
            string chSql = string.Empty;
            string errStr = string.Empty;
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@REPORTNAME", report.reportName));
            parameters.Add(new SqlParameter("@REPORTTYPE", report.reportType));
            parameters.Add(new SqlParameter("@COLUMNS", report.columns));
            parameters.Add(new SqlParameter("@MODELNAME", report.modelName));
            parameters.Add(new SqlParameter("@MODELCAPTION", report.modelCaption));
            parameters.Add(new SqlParameter("@FILTER", report.filter));
            parameters.Add(new SqlParameter("@WORKBOOK", report.workbookName));
            parameters.Add(new SqlParameter("@SHEET", report.sheetName));
            parameters.Add(new SqlParameter("@CREATED_BY", report.created_by));
            parameters.Add(new SqlParameter("@PCNAME", report.pcName));
            parameters.Add(new SqlParameter("@LASTUPDATEDPCNAME", report.lastUpdatedPcName));
            parameters.Add(new SqlParameter("@STOREDPROC", report.storedProc));
            parameters.Add(new SqlParameter("@DATABASENAME", report.databaseName));
            parameters.Add(new SqlParameter("@MODELTYPE", report.modelType));
            parameters.Add(new SqlParameter("@REPID", report.reportId));
            parameters.Add(new SqlParameter("@SPPARAMS", report.spParams));

            // A nonzero reportId means the row already exists and is updated in place.
            if (report.reportId != 0)
            {
                //Update Existing Record
                chSql = "UPDATE DORRANOR_XLSMART SET REPORTNAME=@REPORTNAME,";
                // MODELCAPTION is only written when a caption is given, so saving with an empty
                // caption keeps the stored one.
                if (!string.IsNullOrEmpty(report.modelCaption))
                {
                    chSql += "MODELCAPTION=@MODELCAPTION,";
                }
                chSql += "MODELNAME=@MODELNAME,";
                // CREATED_DATE is reset to the current time on every update.
                chSql += "WORKBOOK=@WORKBOOK,SHEET=@SHEET,COLUMNS=@COLUMNS,FILTER=@FILTER,CREATED_BY=@CREATED_BY,CREATED_DATE=GETDATE(),";
                chSql += "LASTUPDATEDPCNAME=@LASTUPDATEDPCNAME,STOREDPROC=@STOREDPROC,DATABASENAME=@DATABASENAME,SPPARAMS=@SPPARAMS";
                chSql += " WHERE ID=@REPID";
            }
            else
            {
                // For a new report, an existing workbook is renamed to the current file name;
                // otherwise a workbook row is inserted and SCOPE_IDENTITY returns its new id.
                if (report.workbookId > 0)
                {
                    chSql = "UPDATE DORRANOR_WORKBOOKS SET FILENAME = @FileName WHERE ID = @WorkbookId";
                    var workbookNameQueryParams = new[] {
                        new SqlParameter("@FileName", report.workbookName),
                        new SqlParameter("@WorkbookId", report.workbookId)
                    };

                    AppGlobal.ExecuteNonQueryFromBaseConnection(chSql, workbookNameQueryParams, ref errStr);
                }
                else
                {
                    chSql = @"INSERT INTO [dbo].[DORRANOR_WORKBOOKS] ([FILENAME]) VALUES (@FileName); SELECT SCOPE_IDENTITY()";
                    var workbookNameQueryParams = new[] { new System.Data.SqlClient.SqlParameter("@FileName", report.workbookName) };
                    report.workbookId = Convert.ToInt32(AppGlobal.GetExecuteScalarResultFromBaseConnection(chSql, workbookNameQueryParams, ref errStr));
                }

                // @WORKBOOKID is only added in the insert branch, since the UPDATE text does not
                // reference it.
                parameters.Add(new SqlParameter("@WORKBOOKID", report.workbookId));

                //Create New Record
                chSql = "INSERT INTO DORRANOR_XLSMART(REPORTNAME,REPORTTYPE,COLUMNS,MODELNAME,MODELCAPTION,FILTER,WORKBOOK,SHEET,CREATED_BY,CREATED_DATE,WORKBOOKID,PCNAME,LASTUPDATEDPCNAME,STOREDPROC,DATABASENAME,MODELTYPE,SPPARAMS)";
                chSql += " VALUES(@REPORTNAME,@REPORTTYPE,@COLUMNS,@MODELNAME,@MODELCAPTION,@FILTER,@WORKBOOK,@SHEET,@CREATED_BY,GETDATE(),@WORKBOOKID,@PCNAME,@LASTUPDATEDPCNAME,@STOREDPROC,@DATABASENAME,@MODELTYPE,@SPPARAMS)";
                chSql += " SET @NEWREPID = SCOPE_IDENTITY()";
                // The new report id comes back through this output parameter after the INSERT
                // runs.
                parameters.Add(new SqlParameter("@NEWREPID", SqlDbType.Int) { Direction = ParameterDirection.Output });
            }


            if (AppGlobal.ExecuteNonQueryFromBaseConnection(chSql, parameters.ToArray(), ref errStr))
            {
                if (report.reportId == 0)
                {
                    // The output parameter is found by name among the parameters sent, so its name
                    // must match the one declared above.
                    report.reportId = Convert.ToInt32(parameters.Find(p => p.ParameterName == "@NEWREPID").Value);
                }
                // When workbookId is -1, the saved row's WORKBOOKID is set to the report's own id.
                if (report.workbookId == -1)
                {
                    chSql = string.Format("UPDATE DORRANOR_XLSMART SET WORKBOOKID={0} WHERE ID={0}", report.reportId);
                    AppGlobal.ExecuteNonQueryFromBaseConnection(chSql, null, ref errStr);
                }
                //Columns
                insertReportColumns(report.reportId, fields);
                //Filters
                insertReportFilters(report.reportId, fields);
                //Views
                string viewSql = createTempViews(report,
                    (report.modelType == 3 && !string.IsNullOrWhiteSpace(report.storedProc)),
                    false);
                // createTempViews returns an empty string when the temporary table could not be
                // built, and that value is stored as is.
                report.reportSql = viewSql;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Replaces a report's column rows: all rows for the id are deleted first, then one row per
        /// visible field is inserted with NAME and NEWNAME both set to the field name and SELECTED
        /// as 1. Nothing is inserted when the delete fails, and true is returned in every case.
        /// </summary>
        public bool insertReportColumns(int reportId, List<FieldRec> fields)
        {
            string chSql = "";
            string errStr = string.Empty;
            if (AppGlobal.ExecuteNonQueryFromBaseConnection("DELETE FROM DORRANOR_XLSMART_COLUMNS WHERE REPORTID=" + reportId.ToString(), null, ref errStr))
            {
                if (fields != null && fields.Count > 0)
                {


                    foreach (FieldRec col in fields)
                    {
                        if (col.fldVisible)
                        {
                            chSql = "INSERT INTO DORRANOR_XLSMART_COLUMNS(REPORTID,NAME,NEWNAME,SELECTED) VALUES(@REPORTID, @NAME,@NEWNAME,@SELECTED)";
                            List<SqlParameter> parameters = new List<SqlParameter>();
                            parameters.Add(new SqlParameter("@REPORTID", reportId));
                            parameters.Add(new SqlParameter("@NAME", col.fldName));
                            parameters.Add(new SqlParameter("@NEWNAME", col.fldName));
                            parameters.Add(new SqlParameter("@SELECTED", 1));
                            AppGlobal.ExecuteNonQueryFromBaseConnection(chSql, parameters.ToArray(), ref errStr);
                        }
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// Replaces a report's filter rows in the same delete-then-insert way, storing one row per
        /// field that has a filter type other than -1 and at least one non-empty value. true is
        /// returned in every case.
        /// </summary>
        public bool insertReportFilters(int reportId, List<FieldRec> fields)
        {
                string chSql = "";
                string errStr = string.Empty;
                if (AppGlobal.ExecuteNonQueryFromBaseConnection("DELETE FROM DORRANOR_XLSMART_FILTERS WHERE REPORTID=" + reportId.ToString(), null, ref errStr))
                {
                    if (fields != null && fields.Count > 0)
                    {
                        foreach (FieldRec col in fields)
                        {
                            if (col.fldFilterType != -1)
                            {
                                if (!string.IsNullOrEmpty(col.fldFilter1) || !string.IsNullOrEmpty(col.fldFilter2))
                                {
                                    string value1 = col.fldFilter1;
                                    string value2 = col.fldFilter2;

                                    // For date columns, "@" templates are stored by their key from
                                    // DateOpHelper.GetDateFilters rather than by their display
                                    // text; each comma-separated item of a value is checked
                                    // separately.
                                    if (getBasicColumnType(col.fldSqlType) == (int)basicColumnType.columnTypeDate)
                                    {
                                        var dateFilterNames = col.fldFilter1.Split(',');
                                        foreach (string filter in dateFilterNames)
                                        {
                                            if (filter.StartsWith("@"))
                                            {
                                                // An unmatched template yields a null key, and
                                                // string.Replace with a null replacement removes
                                                // that text from the stored value.
                                                value1 = value1.Replace(filter, DateOpHelper.GetDateFilters().FirstOrDefault(f => f.Value == filter).Key);
                                            }
                                        }

                                        dateFilterNames = col.fldFilter2.Split(',');
                                        foreach (string filter in dateFilterNames)
                                        {
                                            if (filter.StartsWith("@"))
                                            {
                                                value2 = value2.Replace(filter, DateOpHelper.GetDateFilters().FirstOrDefault(f => f.Value == filter).Key);
                                            }
                                        }
                                    }

                                    chSql = "INSERT INTO DORRANOR_XLSMART_FILTERS(REPORTID,NAME,FILTER,VALUE1,VALUE2) VALUES(@REPORTID, @NAME,@FILTER,@VALUE1,@VALUE2)";
                                    List<SqlParameter> parameters = new List<SqlParameter>() {
                                    new SqlParameter("@REPORTID", reportId),
                                    new SqlParameter("@NAME", col.fldName),
                                    new SqlParameter("@FILTER", col.fldFilterType),
                                    new SqlParameter("@VALUE1", value1),
                                    new SqlParameter("@VALUE2", value2)
                                };
                                    AppGlobal.ExecuteNonQueryFromBaseConnection(chSql, parameters.ToArray(), ref errStr);
                                }
                            }
                        }
                    }
                }
            return true;
        }


        /// <summary>
        /// Geçici kayıtlar oluşturulmuş rapor için Modeli yeniden execute edip geçici kayıtları yeniler.
        /// Raporda gerçek kayıtlar yerine boş kayıt gösterilmiş ise o rapor için hala hideData=true set edilerek geçici kayıtlar boş gelir.
        /// </summary>
        public bool refreshViews(int workbookId, bool hideData, int id)
        {
            bool refreshRes = false;
            string errStr = string.Empty;
            string chSql = string.Empty;
            // An id of 0 selects every report of the workbook; a positive id with workbookId 0
            // selects that single report.
            if (id == 0) chSql = "SELECT * FROM DORRANOR_XLSMART WHERE WORKBOOKID=" + workbookId.ToString();
            else if (id != 0 && workbookId == 0 && id > 0) chSql = "SELECT * FROM DORRANOR_XLSMART WHERE ID=" + id.ToString();
            try
            {
                // The using block disposes the loaded table once every report has been processed.
                using (DataTable reportTbl = AppGlobal.GetDataTableOfQueryFromBaseConnection(chSql, null, 0, ref errStr))
                {
                    if (reportTbl != null && reportTbl.Rows != null && reportTbl.Rows.Count > 0)
                    {
                        foreach (DataRow dr in reportTbl.Rows)
                        {
                            Report report = new Report(dr);
                            // Stored procedures are always run here, and hideData decides whether
                            // the refilled table is left empty.
                            createTempViews(report, true, hideData);
                        }
                    }
                }
                // Set even when no report rows were found; any exception skips it and the method
                // returns false.
                refreshRes = true;
            }
            catch (Exception)
            {
            }
            return refreshRes;
        }


        /// <summary>
        /// Fills a global temporary table named ##TempXLSMART_ plus the report id from the report's
        /// model, columns and filter, optionally running the report's stored procedure first, and
        /// returns a SELECT over that table, or an empty string on failure. report.filter is
        /// changed in place.
        /// </summary>
        public string createTempViews(Report report, bool runSP, bool emptyData)
        {
            string reportSqlStr = string.Empty;

            // rowCount 0 means no limit; 100 gives "TOP 100".
            string topStr = report.rowCount == 0 ? string.Empty : "TOP " + report.rowCount.ToString();
            string errStr = string.Empty;

            // Any WHERE keyword is stripped and added back below, so a filter saved with or
            // without it ends up as, for example, "WHERE A=1".
            report.filter = report.filter.Replace("WHERE", string.Empty);
            if (emptyData)
            {
                // "1=0" matches no row, so the table gets the model's columns but no data.
                report.filter = "1=0";
            }

            if (!string.IsNullOrEmpty(report.filter))
            {
                report.filter = string.Format("WHERE {0}", emptyData ? "1=0" : report.filter);
            }

            if (runSP && !string.IsNullOrWhiteSpace(report.storedProc))
            {
                List<SqlParameter> spPrms = new List<SqlParameter>();
                // Parameters come from the procedure's metadata, and values saved in
                // report.spParams as XML are copied onto them by exact name; names not in the
                // metadata are ignored.
                List<spParamCls> spPrmList = getSpParams(report.storedProc);
                if (spPrmList != null && spPrmList.Count > 0)
                {
                    if (!string.IsNullOrWhiteSpace(report.spParams))
                    {
                        try
                        {
                            XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<spParamCls>));
                            // A malformed spParams XML is swallowed by the catch below, leaving
                            // the metadata parameters with their values unchanged.
                            object obj = xmlSerializer.Deserialize(new StringReader(report.spParams));
                            List<spParamCls> reportSpPrmList = null;
                            if (obj != null && obj is List<spParamCls>)
                            {
                                reportSpPrmList = (List<spParamCls>)obj;
                            }

                            if (reportSpPrmList != null && reportSpPrmList.Count > 0)
                            {
                                foreach (var rptPrm in reportSpPrmList)
                                {
                                    if (!string.IsNullOrWhiteSpace(rptPrm.SpParamName) &&
                                        rptPrm.SpParamValue != null)
                                    {
                                        spParamCls spPrm = spPrmList.Find(prmV7 => prmV7.SpParamName.Equals(rptPrm.SpParamName));
                                        if (spPrm != null)
                                        {
                                            spPrm.SpParamValue = rptPrm.SpParamValue;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                    foreach (spParamCls spP in spPrmList)
                    {
                        spPrms.Add(new SqlParameter(spP.SpParamName, spP.SpParamValue));
                    }
                }

                // With no parameters null is passed rather than an empty array.
                if (spPrms.Count > 0)
                    AppGlobal.ExecuteStoredProcOnBaseConnection(report.storedProc, spPrms.ToArray(), ref errStr);
                else
                    AppGlobal.ExecuteStoredProcOnBaseConnection(report.storedProc, null, ref errStr);
            }

            // The existing temporary table is dropped first because SELECT INTO fails when the
            // target already exists.
            AppGlobal.ExecuteNonQueryFromBaseConnection(string.Format("IF EXISTS (SELECT name FROM tempdb..sysobjects WHERE name='##TempXLSMART_{0}') DROP TABLE ##TempXLSMART_{0}", report.reportId), null, ref errStr);
            // The table is only rebuilt when the drop step reported no error.
            if (string.IsNullOrEmpty(errStr))
            {
                string modelName = report.modelName;
                if (report.modelType == 3)
                {
                    // For modelType 3 the stored SQL text is used as a derived table with the
                    // alias TEMPSOURCE.
                    modelName = string.Format("({0}) AS TEMPSOURCE", getReportStringFieldByKey(report.modelName, "SQL_"));
                }
                // For example report 7 with rowCount 100, columns A,B, model M and filter A=1 runs
                // "SELECT TOP 100 A,B INTO ##TempXLSMART_7 FROM M WHERE A=1".
                if (AppGlobal.ExecuteNonQueryFromBaseConnection(string.Format("SELECT {0} {1} INTO ##TempXLSMART_{2} FROM {3} {4}", topStr, report.columns, report.reportId, modelName, report.filter), null, ref errStr))
                {
                    reportSqlStr = string.Format("SELECT * from ##TempXLSMART_{0}", report.reportId);
                }
            }

            return reportSqlStr;
        }


        /// <summary>
        /// Lists saved reports with a fixed set of columns; workbookId 0 lists reports of every
        /// workbook. Returns null when the query reports an error.
        /// </summary>
        public DataTable listWorkbookReports(int workbookId)
        {
            string strSql = "SELECT [ID], [WORKBOOKID], [REPORTNAME], [SHEET], [REPORTTYPE], [MODELCAPTION], [COLUMNS], [FILTER], [MODELNAME], [PCNAME], [MODELTYPE], [STOREDPROC], [LASTEXECUTE_DATE], [WORKBOOK] FROM DORRANOR_XLSMART";
            if (workbookId != 0)
            {
                strSql = strSql + " WHERE WORKBOOKID =" + workbookId.ToString();
            }

            string errStr = string.Empty;
            DataTable tmpTbl = AppGlobal.GetDataTableOfQueryFromBaseConnection(strSql, null, 0, ref errStr);
            if (!string.IsNullOrEmpty(errStr))
            {
                return null;
            }

            return tmpTbl;
        }


        /// <summary>
        /// Deletes the single DORRANOR_XLSMART row whose ID equals the argument and returns whether
        /// the statement succeeded.
        /// </summary>
        public bool deleteReports(int workbookID)
        {
            string strSql = "DELETE FROM DORRANOR_XLSMART WHERE ID=" + workbookID.ToString();
            string errStr = string.Empty;
            return AppGlobal.ExecuteNonQueryFromBaseConnection(strSql, null, ref errStr);
        }

        public DataTable getWorkbookReport(int reportId)
        {
            // Returns every column of the report row with the given ID, as an empty table when
            // none exists.
            string strSql = "SELECT * FROM DORRANOR_XLSMART WHERE ID=" + reportId.ToString();
            string errStr = string.Empty;
            return AppGlobal.GetDataTableOfQueryFromBaseConnection(strSql, null, 0, ref errStr);
        }


        public DataTable getWorkbookReportFilters(int reportId)
        {
            // NOLOCK reads the filter rows without taking shared locks, so it does not wait for
            // writers.
            string strSql = "SELECT * FROM DORRANOR_XLSMART_FILTERS WITH (NOLOCK) WHERE REPORTID=" + reportId.ToString();
            string errStr = string.Empty;
            return AppGlobal.GetDataTableOfQueryFromBaseConnection(strSql, null, 0, ref errStr);
        }


        /// <summary>
        /// Reads one column, named by fieldName, from the DORRANOR_VIEWER row whose KEY_ equals
        /// key. The column name is formatted into the text while the key is sent as a parameter,
        /// with null sent as DBNull. Returns null when no row is found or an error is reported.
        /// </summary>
        public string getReportStringFieldByKey(string key, string fieldName)
        {
            string chSql = string.Format("SELECT {0} FROM DORRANOR_VIEWER WHERE KEY_=@KEY", fieldName);
            string errStr = string.Empty;
            object res = AppGlobal.GetExecuteScalarResultFromBaseConnection(chSql, new[] { new SqlParameter("@KEY", (object)key ?? DBNull.Value) }, ref errStr);
            if (res != null && string.IsNullOrEmpty(errStr))
            {
                return (string)res;
            }
            return null;
        }


        /// <summary>
        /// Lists a stored procedure's parameter names and data types, leaving their values unset. A
        /// name with three or more dot-separated parts is looked up in the sys catalog of the
        /// database named by all but the last two parts, so "Sales.dbo.GetOrders" searches Sales
        /// for a procedure called GetOrders. Shorter names are looked up in
        /// INFORMATION_SCHEMA.PARAMETERS of the current database. Returns null for an empty name
        /// and an empty list when nothing is found.
        /// </summary>
        public static List<spParamCls> getSpParams(string SPName)
        {
            string[] storedProcedureParts = SPName.Split('.');
            if (!string.IsNullOrEmpty(SPName))
            {

                string sqlQuery = string.Empty;

                if (storedProcedureParts.Length > 2)
                {
                    //Sp is on another database
                    sqlQuery = string.Format(@"SELECT p.name AS PARAMETER_NAME, t.name AS DATA_TYPE FROM {0}.sys.procedures sp JOIN {0}.sys.parameters p ON sp.object_id = p.object_id JOIN {0}.sys.types t ON p.user_type_id = t.user_type_id WHERE sp.name = @SPNM"
                        , string.Join(".", storedProcedureParts, 0, storedProcedureParts.Length - 2));
                }
                else
                {
                    //Sp is on this database
                    sqlQuery = @"SELECT PARAMETER_MODE,
	                                    PARAMETER_NAME,
	                                    DATA_TYPE 
                                    FROM INFORMATION_SCHEMA.PARAMETERS 
                                    WHERE (SPECIFIC_NAME= @SPNM)";
                }



                string errStr = string.Empty;
                List<spParamCls> retArr = new List<spParamCls>();
                DataTable tmpTbl;

                if (storedProcedureParts.Length > 2)
                {
                    // Only the last part, the bare procedure name, is matched against
                    // sys.procedures.
                    tmpTbl = AppGlobal.GetDataTableOfQueryFromBaseConnection(sqlQuery, new[] { new System.Data.SqlClient.SqlParameter("@SPNM", storedProcedureParts[storedProcedureParts.Length - 1]) }, -1, ref errStr);
                }
                else
                {
                    // Here the name is matched against SPECIFIC_NAME exactly as it was given.
                    tmpTbl = AppGlobal.GetDataTableOfQueryFromBaseConnection(sqlQuery, new[] { new System.Data.SqlClient.SqlParameter("@SPNM", SPName) }, -1, ref errStr);
                }

                if (tmpTbl != null && tmpTbl.Rows != null && tmpTbl.Rows.Count > 0)
                {
                    for (int i = 0; i < tmpTbl.Rows.Count; i++)
                    {
                        DataRow dr = tmpTbl.Rows[i];
                        string SpParamName;
                        // DBNull names and types become empty strings so every row still yields an
                        // entry.
                        if (dr["PARAMETER_NAME"] != System.DBNull.Value)
                        {
                            SpParamName = Convert.ToString(dr["PARAMETER_NAME"]);
                        }
                        else
                        {
                            SpParamName = string.Empty;
                        }

                        string SpParamType;
                        if (dr["DATA_TYPE"] != System.DBNull.Value)
                        {
                            SpParamType = Convert.ToString(dr["DATA_TYPE"]);
                        }
                        else
                        {
                            SpParamType = string.Empty;
                        }

                        retArr.Add(new spParamCls() { SpParamName = SpParamName, SpParamType = SpParamType });
                    }
                }

                return retArr;
            }

            return null;
        }
    }
}
