/*
 * Reads and writes rows of the report-group table that describe dynamic models and model groups,
 * and turns each saved model into a database view. DynamicModelRec holds one row.
 * DynamicModelHelper writes it with an INSERT when RPG_REF is zero or less and an UPDATE
 * otherwise. Saving a model then derives the view name from the row id through UpdatePhysicalName,
 * drops any view with that name and recreates it from RPG_SQLSTR, all between AppGlobal's begin
 * and commit calls. The read methods return DataTables or lists of records, and the list reads can
 * filter by type, by offline flag and by the current user's group rights.
 */
using Log4NetLib.Helper;
using ValvaTia.Management;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ValvaTia.Helper
{
    #region Dynamic Model Record
    /// <summary>
    /// One row of the report-group table. RPG_REF above zero marks a row that already exists, so
    /// the save methods run an UPDATE for it instead of an INSERT.
    /// </summary>
    public class DynamicModelRec : ICloneable
    {
        public string RPG_NAME { get; set; }
        public string RPG_TYPE { get; set; }
        public decimal RPG_LEVEL { get; set; }
        public decimal RPG_REF { get; set; }
        public decimal RPG_PARENT { get; set; }
        public string RPG_PHYSICAL_NAME { get; set; }
        public int RPG_ISOFFLINE { get; set; }
        public DateTime? RPG_LASTSYNC_DATE { get; set; }
        public int RPG_LASTSYNC_BY { get; set; }
        public string RPG_SQLSTR { get; set; }
        public string RPG_DESC { get; set; }
        public string RPG_KEY { get; set; }
        public DateTime? RPG_CREATE_DATE { get; set; }
        public string RPG_CREATE_BY { get; set; }
        public DateTime? RPG_MODIFIED_DATE { get; set; }
        public string RPG_MODIFIED_BY { get; set; }
        public string RPG_STOREDPROC { get; set; }
        public int FLG1 { get; set; }
        /// <summary>
        /// Combines the two names for display. For example, RPG_NAME "Sales" with RPG_PHYSICAL_NAME
        /// "LNX_DNC_42" gives "Sales ( LNX_DNC_42 )".
        /// </summary>
        public string RPG_NAME_AND_PHYSICAL_NAME
        {
            get
            {
                return this.RPG_NAME + " ( " + this.RPG_PHYSICAL_NAME + " )";
            }
        }

        /// <summary>
        /// Gives the string fields empty values so SQL parameters and concatenations do not see
        /// null. RPG_CREATE_BY and RPG_MODIFIED_BY stay null, the dates stay null and the numbers
        /// start at zero, so RPG_REF 0 marks a new record.
        /// </summary>
        public DynamicModelRec()
        {
            this.RPG_NAME = string.Empty;
            this.RPG_TYPE = string.Empty;
            this.RPG_LEVEL = 0.0M;
            this.RPG_REF = 0.0M;
            this.RPG_PARENT = 0.0M;
            this.RPG_PHYSICAL_NAME = string.Empty;
            this.RPG_SQLSTR = string.Empty;
            this.RPG_DESC = string.Empty;
            this.RPG_KEY = string.Empty;
            this.RPG_STOREDPROC = string.Empty;
            this.FLG1 = 0;
        }

        /// <summary>
        /// Every member is a string, number or nullable date, so the shallow MemberwiseClone copy
        /// shares no mutable state with the source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
    #endregion
    #region DynamicModelHelper
    public class DynamicModelHelper
    {
        #region Save Model
        /// <summary>
        /// Returns the row id that was saved, or 0 when the row write fails, the view cannot be
        /// dropped or created, or any exception is thrown. In each of those cases the transaction
        /// is rolled back. Errors from the database helpers come back through err. When password is
        /// given, the SQL text is decrypted before the view is built.
        /// </summary>
        public int saveDynamicModel(DynamicModelRec model, ref string err, string password = null)
        {
            int MODEL_REF = 0;
            string query = string.Empty;

            try
            {
                // The row write, the physical-name update and the view drop and create all happen
                // before the single commit or rollback at the end.
                AppGlobal.BeginTransaction();
                List<SqlParameter> spc = new List<SqlParameter> {
                    new SqlParameter("@MNAME", model.RPG_NAME),
                    new SqlParameter("@MDESC", model.RPG_DESC),
                    new SqlParameter("@MTYPE", model.RPG_TYPE),
                    new SqlParameter("@MSQL", model.RPG_SQLSTR),
                    new SqlParameter("@OFFLINE", model.RPG_ISOFFLINE),
                    new SqlParameter("@STOREDPROC", model.RPG_STOREDPROC),
                    new SqlParameter("@FLG1", model.FLG1)
                };

                // An existing row keeps its parent and level. Only the content fields and the
                // modifier are updated.
                if (model.RPG_REF > 0)
                {
                    spc.Add(new SqlParameter("@MMODIFIEDBY", AppGlobal.ErpInfo.loggedinUserNr));
                    query = "UPDATE DORRANOR_REPORTGRPS SET RPG_NAME=@MNAME, RPG_DESC=@MDESC, RPG_TYPE=@MTYPE, RPG_ISOFFLINE=@OFFLINE, STOREDPROC=@STOREDPROC, RPG_SQLSTR=@MSQL, RPG_MODIFIED_DATE=GETDATE(), RPG_MODIFIED_BY=@MMODIFIEDBY, FLG1=@FLG1 WHERE RPG_REF=" + model.RPG_REF.ToString();
                    if (AppGlobal.ExecuteNonQueryFromBaseConnection(query, spc.ToArray<SqlParameter>(), ref err))
                    {
                        MODEL_REF = Convert.ToInt32(model.RPG_REF);
                    }
                }
                else
                {
                    // New rows also store parent, level and creator. SCOPE_IDENTITY returns the
                    // new id to the scalar call.
                    spc.Add(new SqlParameter("@MPARENT", model.RPG_PARENT));
                    spc.Add(new SqlParameter("@MLEVEL", model.RPG_LEVEL));
                    spc.Add(new SqlParameter("@MCREATEDBY", AppGlobal.ErpInfo.loggedinUserNr));
                    query = "INSERT INTO DORRANOR_REPORTGRPS (RPG_NAME, RPG_DESC, RPG_TYPE, RPG_PARENT, RPG_LEVEL, RPG_CREATE_DATE, RPG_CREATE_BY, RPG_SQLSTR, RPG_ISOFFLINE, STOREDPROC, FLG1)";
                    query += "VALUES(@MNAME, @MDESC, @MTYPE, @MPARENT, @MLEVEL, GETDATE(), @MCREATEDBY, @MSQL, @OFFLINE, @STOREDPROC, @FLG1); SELECT SCOPE_IDENTITY()";
                    object newRef = AppGlobal.GetExecuteScalarResultFromBaseConnection(query, spc.ToArray<SqlParameter>(), ref err);
                    // A null or DBNull scalar means the insert produced no id, so MODEL_REF stays
                    // 0 and the method rolls back.
                    if (newRef != null && newRef != DBNull.Value)
                    {
                        int ref_value = Convert.ToInt32(newRef);
                        MODEL_REF = ref_value;
                        // Sets the view name right after the insert. The blank-name check below
                        // then skips a second update for new rows.
                        this.UpdatePhysicalName(model, ref_value);
                    }
                }

                // Zero here means the update or insert did not succeed, so no view work is done.
                if (MODEL_REF > 0)
                {
                    // Covers an existing row whose physical name was never set. It gets "LNX_DNC_"
                    // plus its id before the view name is used.
                    if (string.IsNullOrWhiteSpace(model.RPG_PHYSICAL_NAME))
                    {
                        this.UpdatePhysicalName(model, MODEL_REF);
                    }

                    // Drops the old view first so that CREATE VIEW does not fail on an existing
                    // name. When no view exists, this statement does nothing.
                    query = string.Format("IF EXISTS (SELECT TABLE_NAME FROM INFORMATION_SCHEMA.VIEWS WHERE TABLE_NAME = '{0}') DROP VIEW {0}  ", model.RPG_PHYSICAL_NAME);
                    if (!AppGlobal.ExecuteNonQueryFromBaseConnection(query, null, ref err))
                    {
                        throw new Exception("Can not drop view " + model.RPG_PHYSICAL_NAME);
                    }

                    // Decrypte modelSql
                    if (!string.IsNullOrWhiteSpace(password))
                    {
                        // Decryption only changes the view text. The row was already written with
                        // the SQL text as it was given.
                        ModelImportExportHelper helper = new ModelImportExportHelper();
                        model = helper.decryptoSqlStr(model, password);
                    }

                    // Encrypte a model
                    if (AppGlobal.modelEncryption)
                    {
                        // The global modelEncryption switch decides whether the view is created
                        // WITH ENCRYPTION. The SQL text is used as the view body in both cases.
                        query = string.Format("CREATE VIEW {0} WITH ENCRYPTION AS {1}", model.RPG_PHYSICAL_NAME, model.RPG_SQLSTR);
                    }
                    else
                    {
                        query = string.Format("CREATE VIEW {0} AS {1}", model.RPG_PHYSICAL_NAME, model.RPG_SQLSTR);
                    }

                    if (!AppGlobal.ExecuteNonQueryFromBaseConnection(query, null, ref err))
                    {
                        throw new Exception("Can not create view " + model.RPG_PHYSICAL_NAME);
                    }

                    // Committed only after both view steps have succeeded. Either failure throws
                    // and ends up in the rollback below.
                    AppGlobal.CommitTransaction();
                }
                else
                {
                    // Reached when the row write returned no id or was not applied.
                    AppGlobal.RollbackTransaction();
                }
            }
            catch (Exception ex)
            {
                // Resets the result so callers see 0 for any failure, even one after the row id
                // was already known.
                MODEL_REF = 0;
                AppGlobal.RollbackTransaction();
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "saveDynamicModel", ex);
            }

            return MODEL_REF;
        }
        #endregion
        #region Save model physical name
        /// <summary>
        /// Sets RPG_PHYSICAL_NAME on the record and writes it to the row with that id. For example,
        /// id 42 gives "LNX_DNC_42". The record property is set before the database call, so
        /// callers see the new name even if the write fails. Exceptions are only logged.
        /// </summary>
        public void UpdatePhysicalName(DynamicModelRec modelRec, decimal modelId)
        {
            string err = string.Empty;
            try
            {
                modelRec.RPG_PHYSICAL_NAME = "LNX_DNC_" + modelId.ToString();
                AppGlobal.ExecuteNonQueryFromBaseConnection(string.Format("UPDATE DORRANOR_REPORTGRPS SET RPG_PHYSICAL_NAME = '{0}' WHERE RPG_REF ={1}", modelRec.RPG_PHYSICAL_NAME, modelId), null, ref err);
            }
            catch (Exception exc)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "saveDynamicModel", exc);
            }
        }
        #endregion
        #region Save Model Group
        /// <summary>
        /// Saves a group row, which has only name, description and flag, with no SQL and no view.
        /// Returns the database helper's result, or false when an exception is logged.
        /// </summary>
        public bool saveModelGroup(DynamicModelRec group)
        {
            bool ret = false;
            string err = string.Empty;

            try
            {
                List<SqlParameter> spc = new List<SqlParameter> {
                        new SqlParameter("@MNAME", @group.RPG_NAME),
                        new SqlParameter("@MDESC", @group.RPG_DESC),
                        new SqlParameter("@FLG1", @group.FLG1)
                    };


                // Update
                if (@group.RPG_REF > 0)
                {
                    // As with models, updating a group leaves its type, parent and level
                    // unchanged.
                    spc.Add(new SqlParameter("@MMODIFIEDBY", AppGlobal.ErpInfo.loggedinUserNr));
                    ret = AppGlobal.ExecuteNonQueryFromBaseConnection("UPDATE DORRANOR_REPORTGRPS SET RPG_NAME=@MNAME, RPG_DESC=@MDESC,RPG_MODIFIED_DATE=GETDATE(), RPG_MODIFIED_BY=@MMODIFIEDBY, FLG1 = @FLG1 WHERE RPG_REF=" + @group.RPG_REF.ToString(), spc.ToArray<SqlParameter>(), ref err);
                }
                // Insert
                else
                {
                    // Type, parent and level are stored only when the group is first inserted.
                    spc.Add(new SqlParameter("@MTYPE", @group.RPG_TYPE));
                    spc.Add(new SqlParameter("@MPARENT", @group.RPG_PARENT));
                    spc.Add(new SqlParameter("@MLEVEL", @group.RPG_LEVEL));
                    spc.Add(new SqlParameter("@MCREATEDBY", AppGlobal.ErpInfo.loggedinUserNr));
                    ret = AppGlobal.ExecuteNonQueryFromBaseConnection("INSERT INTO DORRANOR_REPORTGRPS (RPG_NAME, RPG_DESC, RPG_TYPE, RPG_PARENT, RPG_LEVEL, RPG_CREATE_DATE, RPG_CREATE_BY)" +
                                                                      "VALUES(@MNAME, @MDESC, @MTYPE, @MPARENT, @MLEVEL, GETDATE(), @MCREATEDBY)", spc.ToArray<SqlParameter>(), ref err);
                }
            }
            catch (Exception exc)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "saveModelGroup", exc);
            }

            return ret;
        }
        #endregion

        #region get Dynamic Model
        /// <summary>
        /// Looks up rows by display name through a parameter, so several rows can come back if
        /// names repeat. Any error text from the helper is discarded.
        /// </summary>
        public DataTable getDynamicModel(string modelName)
        {
            List<SqlParameter> pvc = new List<SqlParameter>();
            pvc.Add(new SqlParameter("@MNAME", modelName));

            string sSqlCmd = "SELECT * FROM DORRANOR_REPORTGRPS WITH (NOLOCK) WHERE RPG_NAME =@MNAME";
            string err = string.Empty;
            DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(sSqlCmd, pvc.ToArray<SqlParameter>(), 0, ref err);

            return dt;
        }

        /// <summary>
        /// Looks up the single row whose id is modelRef.
        /// </summary>
        public DataTable getDynamicModel(int modelRef)
        {
            string sSqlCmd = string.Format("SELECT * FROM DORRANOR_REPORTGRPS WITH (NOLOCK) WHERE RPG_REF ={0}", modelRef);
            string err = string.Empty;
            DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(sSqlCmd, null, 0, ref err);
            return dt;
        }

        /// <summary>
        /// Joins the ids into one IN list. For example, ids 3 and 5 give "RPG_REF IN (3,5)".
        /// </summary>
        public DataTable getDynamicModel(List<decimal> modelRef)
        {
            decimal[] modelRefArray = modelRef.ToArray();
            string models = string.Empty;
            models = string.Join(",", modelRefArray);
            string sSqlCmd = string.Format("SELECT * FROM DORRANOR_REPORTGRPS WITH (NOLOCK) WHERE RPG_REF IN ({0})", models);
            string err = string.Empty;
            DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(sSqlCmd, null, 0, ref err);
            return dt;
        }
        #endregion

        #region get models
        /// <summary>
        /// It retrives the dynamic models of the given types, filtered by the user's rights unless for admin
        /// </summary>
        /// <returns>Datatable</returns>
        private DataTable getDynamicModelsInternal(string typeList, bool offline, bool forAdmin)
        {
            // Builds one SELECT over the report-group table. The filters are added in this order:
            // type list, optional offline flag, and rights for non-admins. The rows are then
            // ordered by type, level and name.
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine("SELECT");
            sbQuery.AppendLine("    RPG_NAME, RPG_TYPE, RPG_LEVEL, RPG_REF, RPG_PARENT, RPG_PHYSICAL_NAME, RPG_ISOFFLINE, RPG_LASTSYNC_DATE,");
            sbQuery.AppendLine("    RPG_LASTSYNC_BY, RPG_DESC, RPG_CREATE_DATE, RPG_CREATE_BY, RPG_MODIFIED_DATE, RPG_MODIFIED_BY, RPG_KEY, RPG_SQLSTR, STOREDPROC, FLG1");
            sbQuery.AppendLine("FROM");
            sbQuery.AppendLine("   DORRANOR_REPORTGRPS WITH (NOLOCK)");
            sbQuery.AppendLine("WHERE");
            // typeList is placed in the IN clause as given, so it must already be a
            // comma-separated list of numbers such as "1,2,6,7".
            sbQuery.AppendLine(string.Format("   (RPG_TYPE IN({0}))", typeList));
            if (offline)
            {
                sbQuery.AppendLine("   AND (RPG_ISOFFLINE = 1)");
            }

            // For non-admins, rows with RPG_TYPE 1 are always returned. Every other row needs a
            // rights entry.
            if (!forAdmin)
            {
                StringBuilder sqlBuilder = new StringBuilder();

                // When the user has no groups, a null result is replaced by {-1}, so the IN list
                // still has a value.
                int[] groupList = AppGlobal.ErpInfo.getGroupsOfUser() ?? new int[] { -1 };

                // Only an empty array reaches the else branch, because a null result was already
                // replaced above.
                if (groupList != null && groupList.Length > 0)
                {
                    // Rights headers match in two ways: through the user's group numbers with
                    // LRTYP 0, or through the user's own number with LRTYP 1. For example, groups
                    // {4,9} and user 12 give LGROUPNR IN (4,9) AND LRTYP=0, or LGROUPNR = 12 AND
                    // LRTYP=1.
                    string groups = string.Join(",", groupList);
                    sqlBuilder.AppendLine("SELECT DISTINCT ROBJREF");
                    sqlBuilder.AppendLine("FROM dbo.NS_RIGHTDETAIL AS L WITH(NOLOCK)");
                    sqlBuilder.AppendLine(string.Format("WHERE (L.RTYPE = {0})", 2));
                    sqlBuilder.AppendLine(" AND (L.HASRIGHT >= 1)");
                    sqlBuilder.AppendLine(" AND (L.HDRREF IN");
                    sqlBuilder.AppendLine("         (SELECT LOGICALREF FROM NS_RIGHT WHERE (LGROUPNR IN (" + groups + ") AND LRTYP = 0))");
                    sqlBuilder.AppendLine("     OR L.HDRREF IN");
                    sqlBuilder.AppendLine(string.Format("         (SELECT LOGICALREF FROM NS_RIGHT WHERE (LGROUPNR = {0} AND LRTYP = 1)))", AppGlobal.ErpInfo.loggedinUserNr));
                }
                else
                {
                    // With no groups, the subquery becomes the literal -1, so only rows with
                    // RPG_REF -1 would pass.
                    sqlBuilder.AppendLine("-1");
                }

                // The builder is inserted as a subquery, or as the -1 literal, inside the RPG_REF
                // IN list.
                sbQuery.AppendLine("AND ((RPG_TYPE = 1) OR ((RPG_TYPE <> 1) AND (RPG_REF IN (" + sqlBuilder + "))))");
            }
            sbQuery.AppendLine("ORDER BY");
            sbQuery.AppendLine("    RPG_TYPE,RPG_LEVEL,RPG_NAME");

            string err = string.Empty;
            DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(sbQuery.ToString(), null, 0, ref err);

            return dt;
        }


        /// <summary>
        /// The argument is matched against RPG_PHYSICAL_NAME, not RPG_NAME. Returns true only when
        /// the first matching row has RPG_ISOFFLINE equal to 1. No row, a DBNull value or any other
        /// number gives false, and a null name is searched as an empty string.
        /// </summary>
        public bool isModelOffline(string modelName)
        {
            string sSqlCmd = "SELECT RPG_ISOFFLINE, RPG_LASTSYNC_DATE, RPG_LASTSYNC_BY FROM DORRANOR_REPORTGRPS WITH (NOLOCK) WHERE RPG_PHYSICAL_NAME=@PNAME";
            string err = string.Empty;
            DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(sSqlCmd, new SqlParameter[] { new SqlParameter("@PNAME", modelName ?? string.Empty) }, 0, ref err);
            if (dt != null && dt.Rows != null && dt.Rows.Count > 0 && dt.Rows[0]["RPG_ISOFFLINE"] != null && dt.Rows[0]["RPG_ISOFFLINE"] != DBNull.Value && Convert.ToInt32(dt.Rows[0]["RPG_ISOFFLINE"]) == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Retrive all dynamic models as List
        /// </summary>
        /// <param name="forAdmin">True -retrive all for admin</param>
        /// <returns>List of DynamicModelRec</returns>
        public List<DynamicModelRec> getDynamicModels(bool forAdmin)
        {
            // Shorthand for the fixed type list "1,2,6,7", without the offline filter.
            return this.getDynamicModels("1,2,6,7", false, forAdmin);
        }

        /// <summary>
        /// modelName is used as the table or view name in FROM, and name filters its
        /// RPG_PHYSICAL_NAME column. Only RPG_REF and RPG_STOREDPROC are filled, and the other
        /// fields keep the constructor defaults. Returns null, not an empty list, when the query
        /// gives no table or no rows.
        /// </summary>
        public List<DynamicModelRec> getSelectedRecord(string name, string modelName)
        {
            List<DynamicModelRec> result = new List<DynamicModelRec>();
            string sSqlCmd = string.Format("SELECT * FROM {0}" + " WHERE RPG_PHYSICAL_NAME = @PNAME", modelName); ;
            string err = string.Empty;
            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(sSqlCmd, new SqlParameter[] { new SqlParameter("@PNAME", name ?? string.Empty) }, 0, ref err))
            {
                if (dt != null)
                {
                    if (dt.Rows != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow drm in dt.Rows)
                        {
                            DynamicModelRec rec = new DynamicModelRec();

                            // dbIntValue returns an int, which is widened into the decimal
                            // RPG_REF.
                            rec.RPG_REF = AppGlobal.dbIntValue(drm["RPG_REF"]);
                            rec.RPG_STOREDPROC = AppGlobal.dbStrValue(drm["STOREDPROC"]);
                            result.Add(rec);
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            return result;
        }
        /// <summary>
        /// Retrive dyanmic models by type list
        /// </summary>
        /// <param name="typeList">group,model,grid,report</param>
        /// <param name="offline">True - retrive offline models only</param>
        /// <param name="forAdmin">True - retrive all for admin</param>
        /// <returns>List of DynamicModelRec</returns>
        public List<DynamicModelRec> getDynamicModels(string typeList, bool offline, bool forAdmin)
        {
            // Converts each row of the filtered query into a DynamicModelRec. Every DBNull value
            // becomes an empty string, 0 or a null date.
            List<DynamicModelRec> result = new List<DynamicModelRec>();

            // The using block disposes the table once its rows have been copied into records.
            using (DataTable dt = getDynamicModelsInternal(typeList, offline, forAdmin))
            {
                if (dt != null)
                {
                    if (dt.Rows != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow drm in dt.Rows)
                        {
                            DynamicModelRec rec = new DynamicModelRec();
                            // RPG_TYPE is numeric in the SQL filters but is kept as a string in
                            // the record.
                            if (drm["RPG_NAME"] != DBNull.Value) rec.RPG_NAME = Convert.ToString(drm["RPG_NAME"]);
                            else rec.RPG_NAME = string.Empty;

                            if (drm["RPG_TYPE"] != DBNull.Value) rec.RPG_TYPE = Convert.ToString(drm["RPG_TYPE"]);
                            else rec.RPG_TYPE = string.Empty;

                            if (drm["RPG_LEVEL"] != DBNull.Value) rec.RPG_LEVEL = Convert.ToDecimal(drm["RPG_LEVEL"]);
                            else rec.RPG_LEVEL = 0;

                            if (drm["RPG_REF"] != DBNull.Value) rec.RPG_REF = Convert.ToDecimal(drm["RPG_REF"]);
                            else rec.RPG_REF = 0;

                            if (drm["RPG_PARENT"] != DBNull.Value) rec.RPG_PARENT = Convert.ToDecimal(drm["RPG_PARENT"]);
                            else rec.RPG_PARENT = 0;

                            if (drm["RPG_PHYSICAL_NAME"] != DBNull.Value) rec.RPG_PHYSICAL_NAME = Convert.ToString(drm["RPG_PHYSICAL_NAME"]);
                            else rec.RPG_PHYSICAL_NAME = string.Empty;

                            if (drm["RPG_ISOFFLINE"] != DBNull.Value) rec.RPG_ISOFFLINE = Convert.ToInt32(drm["RPG_ISOFFLINE"]);
                            else rec.RPG_ISOFFLINE = 0;

                            if (drm["RPG_LASTSYNC_DATE"] != DBNull.Value) rec.RPG_LASTSYNC_DATE = Convert.ToDateTime(drm["RPG_LASTSYNC_DATE"]);
                            else rec.RPG_LASTSYNC_DATE = null;

                            if (drm["RPG_LASTSYNC_BY"] != DBNull.Value) rec.RPG_LASTSYNC_BY = Convert.ToInt32(drm["RPG_LASTSYNC_BY"]);
                            else rec.RPG_LASTSYNC_BY = 0;

                            if (drm["RPG_DESC"] != DBNull.Value) rec.RPG_DESC = Convert.ToString(drm["RPG_DESC"]);
                            else rec.RPG_DESC = string.Empty;

                            if (drm["RPG_KEY"] != DBNull.Value) rec.RPG_KEY = Convert.ToString(drm["RPG_KEY"]);
                            else rec.RPG_KEY = string.Empty;

                            if (drm["RPG_CREATE_DATE"] != DBNull.Value) rec.RPG_CREATE_DATE = Convert.ToDateTime(drm["RPG_CREATE_DATE"]);
                            else rec.RPG_CREATE_DATE = null;

                            if (drm["RPG_CREATE_BY"] != DBNull.Value) rec.RPG_CREATE_BY = Convert.ToString(drm["RPG_CREATE_BY"]);
                            else rec.RPG_CREATE_BY = string.Empty;

                            if (drm["RPG_MODIFIED_DATE"] != DBNull.Value) rec.RPG_MODIFIED_DATE = Convert.ToDateTime(drm["RPG_MODIFIED_DATE"]);
                            else rec.RPG_MODIFIED_DATE = null;

                            if (drm["RPG_MODIFIED_BY"] != DBNull.Value) rec.RPG_MODIFIED_BY = Convert.ToString(drm["RPG_MODIFIED_BY"]);
                            else rec.RPG_MODIFIED_BY = string.Empty;

                            if (drm["RPG_SQLSTR"] != DBNull.Value) rec.RPG_SQLSTR = Convert.ToString(drm["RPG_SQLSTR"]);
                            else rec.RPG_SQLSTR = string.Empty;

                            if (drm["STOREDPROC"] != DBNull.Value) rec.RPG_STOREDPROC = Convert.ToString(drm["STOREDPROC"]);
                            else rec.RPG_STOREDPROC = string.Empty;

                            if (drm["FLG1"] != DBNull.Value) rec.FLG1 = Convert.ToInt32(drm["FLG1"]);
                            else rec.FLG1 = 0;

                            result.Add(rec);
                        }
                    }
                    else
                    {
                        // Like getSelectedRecord, this returns null instead of an empty list when
                        // nothing matches, so callers must check for null before they iterate.
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            return result;
        }
        #endregion
    }
    #endregion
}
