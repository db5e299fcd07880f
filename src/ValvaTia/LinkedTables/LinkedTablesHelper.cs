/*
 * Creates and maintains user tables that are fed from Excel sheets on the base SQL Server
 * connection, plus two metadata tables that record each table's source workbook, sheet and column
 * mapping. A table is built from a list of tblField entries whose display type labels are turned
 * into SQL Server types. saveTableMetaData then writes one header row and one detail row per
 * field, linked by the header's identity ID. Later, getTableMetaId and getTableFielsFromMeta read
 * that mapping back, and getReImportDataTable uses it to reload the sheet into a typed DataTable
 * by matching Excel column headers. All database access goes through AppGlobal helpers on the
 * shared base connection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using ToObject = System.Convert;
using System.Data;
using System.ComponentModel;

namespace ValvaTia.LinkedTables
{
    // Excelden getirilen alanları ifade etmek için
    public class fldRec
    {
        public bool fSelected { get; set; }
        public string fName { get; set; }
        public string fXlName { get; set; }
        public int fType { get; set; }
        public int fRawDataColumnIdx { get; set; }
    }

    // helper class for linkedtables
    public class LinkedTablesHelper
    {
        // köşeli parantez içinde kullanılacak sql nesne adındaki ']' karakterlerini kaçırır
        private static string quoteSqlName(string nm)
        {
            // Inside bracket quoting, the only character that needs escaping is the closing
            // bracket, so it is doubled; for example "a]b" becomes "a]]b" and is written as
            // [a]]b]. A null name stays null.
            return nm == null ? null : nm.Replace("]", "]]");
        }

        // tablonun veritabanında olup olmadığını belirtir
        public static bool tableExist(string tableName)
        {
            // Only user tables (xtype 'U') in sysobjects are counted, so a view or procedure with
            // the same name does not count as existing.
            bool chk = false;
            string sqlQuery = "select count(*) as cnt from dbo.sysobjects where xtype='U' and name=@nm";
            String errorStr = String.Empty;
            object rslt = AppGlobal.GetExecuteScalarResultFromBaseConnection(sqlQuery, new SqlParameter[] { new SqlParameter("@nm", tableName) }, ref errorStr);
            // count(*) comes back boxed as an int; a failed query (null) or any other result type
            // leaves the answer false, and the error text is dropped.
            if (rslt != null && rslt is int)
            {
                chk = ((int)rslt) > 0;
            }
            return chk;
        }

        // LGB_LINKEDTABLES metadata tablosunu yaratır (daha önce yaratıldıysa, yeniden yaratılmaz)
        public static bool createLGB_LINKEDTABLES()
        {
            // Metadata header table: one row per linked table, keyed by an identity ID that detail
            // rows point back to through TABLEREF.
            StringBuilder sqlCode = new StringBuilder();

            sqlCode.AppendLine("CREATE TABLE [dbo].[LGB_LINKEDTABLES](");
            sqlCode.AppendLine("	[ID] [numeric](18, 0) IDENTITY(1,1) NOT NULL,");
            sqlCode.AppendLine("	[TABLENAME] [varchar](50) NULL,");
            sqlCode.AppendLine("	[LINKEDEXCEL] [text] NULL,");
            sqlCode.AppendLine("	[LINKEDEXCELSHEET] [varchar](50) NULL,");
            sqlCode.AppendLine(" CONSTRAINT [PK_LGB_LINKEDTABLES] PRIMARY KEY CLUSTERED");
            sqlCode.AppendLine("(");
            sqlCode.AppendLine("	[ID] ASC");
            sqlCode.AppendLine(")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]");

            String errorStr = String.Empty;
            // The result is the helper's success flag; the error text stays local and is not
            // handed back to the caller.
            return AppGlobal.ExecuteNonQueryFromBaseConnection(sqlCode.ToString(), null, ref errorStr);

        }

        // LGB_LINKEDTABLE_DETAILS metadata tablosunu yaratır (daha önce yaratıldıysa, yeniden yaratılmaz)
        public static bool createLGB_LINKEDTABLE_DETAILS()
        {
            // Detail table: one row per column of a linked table, holding the table column name,
            // the matching Excel header and the display type label.
            StringBuilder sqlCode = new StringBuilder();

            sqlCode.AppendLine("CREATE TABLE [dbo].[LGB_LINKEDTABLE_DETAILS](");
            sqlCode.AppendLine("	[ID] [numeric](18, 0) IDENTITY(1,1) NOT NULL,");
            // TABLEREF holds the ID of the LGB_LINKEDTABLES header row that saveTableMetaData
            // received back from its insert.
            sqlCode.AppendLine("	[TABLEREF] [int] NULL,");
            sqlCode.AppendLine("	[TABLE_COLUMNS] [varchar](50) NULL,");
            sqlCode.AppendLine("	[EXCEL_COLUMNS] [varchar](50) NULL,");
            sqlCode.AppendLine("	[COLUMNTYPE] [varchar](20) NULL,");
            sqlCode.AppendLine(" CONSTRAINT [PK_LGB_LINKEDTABLE_DETAILS] PRIMARY KEY CLUSTERED");
            sqlCode.AppendLine("(");
            sqlCode.AppendLine("	[ID] ASC");
            sqlCode.AppendLine(")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]) ON [PRIMARY]");

            String errorStr = String.Empty;
            return AppGlobal.ExecuteNonQueryFromBaseConnection(sqlCode.ToString(), null, ref errorStr);
        }

        // operatörlerin anlayacağı string olarak alanın tipinin adını geri döndürür
        public static string getLogoBIFieldType(fldTypeEnum fldTyp)
        {
            // The returned labels are not just for display: getSqlServerType and
            // getReImportDataTable search them for the "(int)", "(float)" and "(datetime)"
            // markers, so changing a label's marker changes the column's SQL and DataTable types.
            switch (fldTyp)
            {
                case fldTypeEnum.fldTypeString:
                    return "Karakter (varchar)";
                case fldTypeEnum.fldTypeInt:
                    return "Sayısal (int)";
                case fldTypeEnum.fldTypeFloat:
                    return "Parasal (float)";
                case fldTypeEnum.fldTypeDatetime:
                    return "Tarih (datetime)";
                default:
                    // Any other enum value yields an empty label, which getSqlServerType then maps
                    // to varchar(255).
                    return String.Empty;
            }
        }

        // operatörlerin anlayacağı string olarak alanın tipinin adından anlaşılan sql server tipini elde eder
        private static string getSqlServerType(string fldType)
        {
            // The label is searched for a marker substring, and varchar(255) is the fallback; for
            // example "Parasal (float)" gives float and "Karakter (varchar)" gives varchar(255).
            // fldType must not be null, because Contains is called on it.
            string tmpstr = "varchar(255)";
            if (fldType.Contains("(int)"))
            {
                // Integer labels map to numeric with no precision given, which SQL Server treats
                // as numeric(18,0).
                tmpstr = "numeric";
            }
            else if (fldType.Contains("(float)"))
            {
                tmpstr = "float";
            }
            else if (fldType.Contains("(datetime)"))
            {
                // Date labels map to smalldatetime, not datetime.
                tmpstr = "smalldatetime";
            }
            return tmpstr;
        }

        // tablonun bir primarykey'e sahip olup olmadığını gösterir
        public static bool hasPrimaryKey(string tableName)
        {
            bool retbool = false;
            // sp_pkeys returns one row per column of the table's primary key, so any row at all
            // means a key exists.
            using (SqlCommand cmd = new SqlCommand("sp_pkeys", AppGlobal.baseConnection))
            {
                // A CommandTimeout of 0 lets the call wait with no time limit.
                cmd.CommandTimeout = 0;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@table_name", SqlDbType.NVarChar).Value = tableName;
                using (SqlDataReader sqRdr = cmd.ExecuteReader())
                {
                    retbool = sqRdr.HasRows;
                }
            }

            return retbool;
        }

        // tablonun ID alanı üzerinde PRIMARY KEY kısıtını yaratır
        public static bool createPrimaryKey(string tableName)
        {
            String errorStr = String.Empty;
            // The constraint name is "PK_" plus the table name; for "Sales" it is [PK_Sales]. The
            // table must already have an ID column, which is the key column here.
            string conStr = "PK_" + tableName;
            StringBuilder sqlCode = new StringBuilder();
            sqlCode.AppendLine(string.Format("ALTER TABLE [{0}] ADD CONSTRAINT", quoteSqlName(tableName)));
            sqlCode.AppendLine(string.Format("[{0}] PRIMARY KEY CLUSTERED", quoteSqlName(conStr)));
            sqlCode.AppendLine("(");
            sqlCode.AppendLine("	ID");
            sqlCode.AppendLine(") WITH( PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]");
            return AppGlobal.ExecuteNonQueryFromBaseConnection(sqlCode.ToString(), null, ref errorStr);
        }

        // verilen isimde yeni bir tablo yaratır ve verilen alanları yaratılan tabloya ekler
        public static bool createTable(string tableName, BindingList<tblField> fldList, ref string errStr)
        {
            errStr = String.Empty;
            // Same constraint naming rule as createPrimaryKey, so tables built here already carry
            // PK_<name> on ID.
            string conStr = "PK_" + tableName;
            StringBuilder sqlCode = new StringBuilder();
            sqlCode.AppendLine(string.Format("CREATE TABLE [{0}] (", quoteSqlName(tableName)));
            // The identity ID column comes first, so each field line below can begin with a
            // leading comma.
            sqlCode.AppendLine(" [ID] [numeric](18, 0) IDENTITY(1,1) NOT NULL");
            foreach (tblField tblfld in fldList)
            {
                // Each field becomes a nullable column whose SQL type comes from its display
                // label; for example a field "Tutar" with "Parasal (float)" becomes ",[Tutar]
                // float null".
                sqlCode.AppendLine(string.Format(" ,[{0}] {1} null", quoteSqlName(tblfld.FldName), getSqlServerType(tblfld.FldType)));
            }
            sqlCode.AppendLine(string.Format("CONSTRAINT [{0}] PRIMARY KEY CLUSTERED", quoteSqlName(conStr)));
            sqlCode.AppendLine("(");
            sqlCode.AppendLine("   [ID] ASC");
            sqlCode.AppendLine(")WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]");
            sqlCode.AppendLine(" ) ON [PRIMARY]");

            // errStr is passed through, so a failed CREATE reports its reason to the caller.
            return AppGlobal.ExecuteNonQueryFromBaseConnection(sqlCode.ToString(), null, ref errStr);
        }

        // verilen tablo meta id'sine ait LGB_LINKEDTABLE_DETAILS kayıtlarından
        // tblField listesini oluşturup geri döndürür (kayıt yoksa null)
        public static BindingList<tblField> getTableFielsFromMeta(int tableId)
        {
            // Metadata IDs are identity values starting at 1, so zero or a negative ID cannot
            // match and is answered with null without a query.
            if (tableId <= 0)
            {
                return null;
            }
            BindingList<tblField> tblFldList = new BindingList<tblField>();

            StringBuilder sqlCode = new StringBuilder();
            sqlCode.AppendLine("SELECT");
            sqlCode.AppendLine("    [ID]");
            sqlCode.AppendLine("    ,[TABLEREF]");
            sqlCode.AppendLine("    ,[TABLE_COLUMNS]");
            sqlCode.AppendLine("    ,[EXCEL_COLUMNS]");
            sqlCode.AppendLine("    ,[COLUMNTYPE]");
            sqlCode.AppendLine("FROM [LGB_LINKEDTABLE_DETAILS]");
            sqlCode.AppendLine("WHERE ([TABLEREF] = @prmtableref)");

            String errorStr = String.Empty;

            SqlParameter[] parameters =
            {
                new SqlParameter("@prmtableref", tableId)
            };
            DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(sqlCode.ToString(), parameters, 0, ref errorStr);

            if (dt != null && dt.Columns != null && dt.Rows != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string tblFldNm;
                    // Each nullable detail column is read with DBNull turned into an empty string,
                    // so later checks only have to test for empty.
                    if (dr["TABLE_COLUMNS"] != DBNull.Value)
                    {
                        tblFldNm = Convert.ToString(dr["TABLE_COLUMNS"]);
                    }
                    else
                    {
                        tblFldNm = String.Empty;
                    }
                    string tblFldTyp;
                    if (dr["COLUMNTYPE"] != DBNull.Value)
                    {
                        tblFldTyp = Convert.ToString(dr["COLUMNTYPE"]);
                    }
                    else
                    {
                        tblFldTyp = String.Empty;
                    }
                    string xlFldNm;
                    if (dr["EXCEL_COLUMNS"] != DBNull.Value)
                    {
                        xlFldNm = Convert.ToString(dr["EXCEL_COLUMNS"]);
                    }
                    else
                    {
                        xlFldNm = String.Empty;
                    }
                    // A detail row without a table column name is skipped. The Excel name and type
                    // may still be empty, and an empty type later falls back to varchar and
                    // string.
                    if (!String.IsNullOrEmpty(tblFldNm))
                    {
                        tblField tblFld = new tblField();
                        tblFld.FldName = tblFldNm;
                        tblFld.FldXlName = xlFldNm;
                        tblFld.FldType = tblFldTyp;
                        tblFldList.Add(tblFld);
                    }
                }
            }

            // An empty result is returned as null, not as an empty list, so callers test for null.
            if (tblFldList.Count <= 0)
            {
                tblFldList = null;
            }

            return tblFldList;
        }

        // verilen isimdeki tablonun LGB_LINKEDTABLES içindeki id bilgisini geri döndürür
        public static int getTableMetaId(string tableNm)
        {
            // An empty name short-circuits to 0, the same value used for "not found".
            if (String.IsNullOrEmpty(tableNm))
            {
                return 0;
            }
            string sqlQuery = "SELECT ID FROM LGB_LINKEDTABLES WHERE (TABLENAME = @nm)";
            String errorStr = String.Empty;
            // ExecuteScalar yields the first column of the first row, so if several header rows
            // share the name, only one ID is returned.
            object val = AppGlobal.GetExecuteScalarResultFromBaseConnection(sqlQuery, new SqlParameter[] { new SqlParameter("@nm", tableNm) }, ref errorStr);
            int rslt = 0;
            if (val != null)
            {
                // A value that cannot be converted is swallowed and leaves the result at 0.
                try
                {
                    rslt = ToObject.ToInt32(val);
                }
                catch
                { }
            }
            return rslt;
        }

        // "LGB_LINKEDTABLES" ve "LGB_LINKEDTABLE_DETAILS" tablolarına tabloların temel metalarını kaydeder
        public static bool saveTableMetaData(string tableName, string xlFileNm, string xlSheetNm, BindingList<tblField> fldList, ref int insertedRecId, ref string errStr)
        {
            errStr = String.Empty;
            insertedRecId = 0;

            StringBuilder sqlCode = new StringBuilder();
            // The insert and SELECT @@identity run as one batch, so the scalar result is the
            // identity ID of the header row just inserted.
            sqlCode.AppendLine("INSERT INTO LGB_LINKEDTABLES (TABLENAME, LINKEDEXCEL, LINKEDEXCELSHEET) VALUES (@nm, @xlflnm, @xlshtnm)");
            sqlCode.AppendLine("SELECT @@identity");

            // Empty or null workbook and sheet names are stored as SQL NULL, not as empty strings.
            object xlFile = DBNull.Value;
            if (!String.IsNullOrEmpty(xlFileNm))
            {
                xlFile = xlFileNm;
            }
            object xlShtNm = DBNull.Value;
            if (!String.IsNullOrEmpty(xlSheetNm))
            {
                xlShtNm = xlSheetNm;
            }

            object rec = AppGlobal.GetExecuteScalarResultFromBaseConnection(sqlCode.ToString(), new SqlParameter[]
            {
                new SqlParameter("@nm", tableName),
                new SqlParameter("@xlflnm", xlFile),
                new SqlParameter("@xlshtnm", xlShtNm)
            }, ref errStr);

            int recId = 0;

            if (rec != null)
            {
                try
                {
                    // The ID is handed back through insertedRecId as soon as it is known, even if
                    // a detail insert below fails.
                    recId = ToObject.ToInt32(rec);
                    insertedRecId = recId;
                }
                catch
                { }
            }

            // Details are written only after a header ID above 0 was obtained; otherwise nothing
            // more is inserted and false is returned.
            if (recId > 0)
            {
                // Detail rows are inserted one at a time with no transaction. The first failing
                // insert returns false, and the header row and earlier detail rows stay in place.
                foreach (tblField tblFld in fldList)
                {
                    string sqlDtlCode = "INSERT INTO LGB_LINKEDTABLE_DETAILS (TABLEREF, TABLE_COLUMNS, EXCEL_COLUMNS, COLUMNTYPE) VALUES (@prmhdr, @prmfldnm, @prmfldxlnm, @prmfldtyp)";
                    // As with the header, an empty Excel header name is stored as NULL.
                    object fldXlNm = DBNull.Value;
                    if (!String.IsNullOrEmpty(tblFld.FldXlName))
                    {
                        fldXlNm = tblFld.FldXlName;
                    }
                    SqlParameter[] prms = new SqlParameter[]
                    {
                        new SqlParameter("@prmhdr", recId),
                        new SqlParameter("@prmfldnm", tblFld.FldName),
                        new SqlParameter("@prmfldxlnm", fldXlNm),
                        new SqlParameter("@prmfldtyp", tblFld.FldType)
                    };
                    if (!AppGlobal.ExecuteNonQueryFromBaseConnection(sqlDtlCode, prms, ref errStr))
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        // verilen Excel dosyası ve sayfasındaki verileri, tblField listesindeki alanlara göre
        // (Excel sütun başlıkları eşleştirilerek) bir datatable'a aktarır
        public static DataTable getReImportDataTable(string tableName, BindingList<tblField> fldLst, string xlFileNm, string xlSheetNm)
        {
            if (fldLst == null || fldLst.Count <= 0)
            {
                return null;
            }

            xlRawDataRec xlRecRawData = LinkedTablesXlHelper.readXlRawData(xlFileNm, xlSheetNm);

            // There must be at least one column and at least one data row below the header rows;
            // for example 1 header row with rowCount 1 means no data, and the result is null.
            if (xlRecRawData == null || xlRecRawData.columnCount <= 0 || xlRecRawData.listHeaderRowCount >= xlRecRawData.rowCount)
            {
                return null;
            }

            // önce kolonsuz, veri satırı sayısı kadar boş satır eklenir
            DataTable tbl = new DataTable("excelData");

            // Rows are created before any column exists, so each field loop can fill its new
            // column by row index. With listHeaderRowCount 1 and rowCount 5, four rows are
            // created.
            for (int i = 0; i < (xlRecRawData.rowCount - xlRecRawData.listHeaderRowCount); i++)
            {
                tbl.Rows.Add(tbl.NewRow());
            }

            foreach (tblField tblFld in fldLst)
            {
                // mutlaka bir excel header alanı olmalı
                int xlHdrIdx = xlRecRawData.getRawDataColumnIdxByColumnHeader(tblFld.FldXlName);
                // A header index of 0 or less is treated as "not found", and that field is left
                // out of the result table.
                if (xlHdrIdx <= 0)
                {
                    continue;
                }

                // aranan header xlRecRawData'da var ise bu sütunu da tabloya katalım
                if (tblFld.FldType.Contains("(int)"))
                {
                    // The newly added column is always the last one, which is why the cells below
                    // are addressed with Columns.Count - 1.
                    tbl.Columns.Add(tblFld.FldName, typeof(int));

                    // Raw values are indexed from 1 and the header rows come first, so sheet row i
                    // goes to table row i - 1 - listHeaderRowCount; with one header row, sheet row
                    // 2 fills table row 0.
                    for (int i = 1 + xlRecRawData.listHeaderRowCount; i <= xlRecRawData.rowCount; i++)
                    {
                        DataRow dataRow = tbl.Rows[i - 1 - xlRecRawData.listHeaderRowCount];
                        // The helper returns null for a cell it cannot read as an int, and such
                        // cells are stored as DBNull rather than failing the import.
                        int? iDeger = LinkedTablesXlHelper.getIntVal(xlRecRawData.values[i, xlHdrIdx]);
                        if (iDeger.HasValue && iDeger.HasValue)
                        {
                            dataRow[tbl.Columns.Count - 1] = iDeger.Value;
                        }
                        else
                        {
                            dataRow[tbl.Columns.Count - 1] = DBNull.Value;
                        }
                    }

                }
                else if (tblFld.FldType.Contains("(float)"))
                {
                    tbl.Columns.Add(tblFld.FldName, typeof(double));

                    for (int i = 1 + xlRecRawData.listHeaderRowCount; i <= xlRecRawData.rowCount; i++)
                    {
                        DataRow dataRow = tbl.Rows[i - 1 - xlRecRawData.listHeaderRowCount];
                        // Same row mapping as the int branch, but the cell is converted to a
                        // nullable double.
                        double? dDeger = LinkedTablesXlHelper.getDoubleVal(xlRecRawData.values[i, xlHdrIdx]);
                        if (dDeger.HasValue && dDeger.HasValue)
                        {
                            dataRow[tbl.Columns.Count - 1] = dDeger.Value;
                        }
                        else
                        {
                            dataRow[tbl.Columns.Count - 1] = DBNull.Value;
                        }
                    }

                }
                else if (tblFld.FldType.Contains("(datetime)"))
                {
                    tbl.Columns.Add(tblFld.FldName, typeof(System.DateTime));

                    for (int i = 1 + xlRecRawData.listHeaderRowCount; i <= xlRecRawData.rowCount; i++)
                    {
                        DataRow dataRow = tbl.Rows[i - 1 - xlRecRawData.listHeaderRowCount];
                        // Cells that cannot be read as a date become DBNull.
                        DateTime? dDeger = LinkedTablesXlHelper.getDateVal(xlRecRawData.values[i, xlHdrIdx]);
                        if (dDeger.HasValue && dDeger.HasValue)
                        {
                            dataRow[tbl.Columns.Count - 1] = dDeger.Value;
                        }
                        else
                        {
                            dataRow[tbl.Columns.Count - 1] = DBNull.Value;
                        }
                    }

                }
                else
                {
                    tbl.Columns.Add(tblFld.FldName, typeof(string));

                    for (int i = 1 + xlRecRawData.listHeaderRowCount; i <= xlRecRawData.rowCount; i++)
                    {
                        DataRow dataRow = tbl.Rows[i - 1 - xlRecRawData.listHeaderRowCount];
                        // Text cells are not parsed: any non-null value is stored through
                        // Convert.ToString, and an empty cell becomes DBNull.
                        if (xlRecRawData.values[i, xlHdrIdx] != null)
                        {
                            dataRow[tbl.Columns.Count - 1] = Convert.ToString(xlRecRawData.values[i, xlHdrIdx]);
                        }
                        else
                        {
                            dataRow[tbl.Columns.Count - 1] = DBNull.Value;
                        }
                    }
                }
            }

            // If no field's header was found, the table has rows but no columns, and null is
            // returned instead of an empty table.
            if (tbl != null && tbl.Columns != null && tbl.Columns.Count > 0 && tbl.Rows != null && tbl.Rows.Count > 0)
            {
                return tbl;
            }

            return null;
        }

        // verilen tablo meta id'sine ait alanları okuyup getReImportDataTable'a verir
        public static DataTable getReImportDataTable(string tableName, int tableId, string xlFileNm, string xlSheetNm)
        {
            // A missing or empty mapping (null from getTableFielsFromMeta) ends the import with
            // null before the workbook is read.
            BindingList<tblField> bindLst = getTableFielsFromMeta(tableId);
            if (bindLst == null || bindLst.Count <= 0)
            {
                return null;
            }
            return getReImportDataTable(tableName, bindLst, xlFileNm, xlSheetNm);
        }

        // verilen tabloya bağımlı objeleri "ad (tip)" şeklinde getirir
        public static List<string> getDependedObjects(string tableName)
        {
            String errorStr = String.Empty;
            // sp_depends reports the objects that reference the named object, and its rowset is
            // read through the "name" and "type" columns.
            DataTable dt = AppGlobal.ExecuteStoredProcRowsetOnBaseConnection("sp_depends", new SqlParameter[] { new SqlParameter("@objname", tableName) }, ref errorStr);
            if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
            {
                List<string> listNms = new List<string>();
                foreach (DataRow dr in dt.Rows)
                {
                    string objNm;
                    if (dr["name"] != DBNull.Value)
                    {
                        objNm = Convert.ToString(dr["name"]);
                    }
                    else
                    {
                        objNm = String.Empty;
                    }
                    string objTyp;
                    if (dr["type"] != DBNull.Value)
                    {
                        objTyp = Convert.ToString(dr["type"]);
                    }
                    else
                    {
                        objTyp = String.Empty;
                    }
                    if (!String.IsNullOrEmpty(objTyp))
                    {
                        // The type is appended in parentheses only when present; for example name
                        // "dbo.vSales" with type "view" becomes "dbo.vSales (view)", and a row
                        // without a type keeps just the name.
                        objNm += String.Format(" ({0})", objTyp);
                    }
                    listNms.Add(objNm);
                }
                if (listNms.Count > 0)
                {
                    return listNms;
                }
            }
            // A failed call or an empty dependency list both come back as null.
            return null;
        }
    }

    // tablo alanı tanımı (alan adı, alan tipi, Excel sütun başlığı)
    public class tblField
    {
        /// <summary>
        /// Column name used in CREATE TABLE and as the DataTable column name during re-import.
        /// </summary>
        public string FldName { get; set; }
        /// <summary>
        /// Display type label; its "(int)", "(float)" or "(datetime)" marker decides both the SQL
        /// column type and the DataTable column type.
        /// </summary>
        public string FldType { get; set; }
        /// <summary>
        /// Excel column header text that is looked up in the sheet's header rows during re-import.
        /// </summary>
        public string FldXlName { get; set; }
    }
}
