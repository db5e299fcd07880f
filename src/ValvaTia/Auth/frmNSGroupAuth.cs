/*
 * Edits the permission set of one group, identified by _authRef and _authType, and saves it to the
 * NS_RIGHT header table and NS_RIGHTDETAIL line table. On Load the form builds the connection
 * string, reads the stored header flags into the checkboxes and fills four pickers through
 * AuthHelper: standard models, reports, user-defined models and web reports. The select-all
 * buttons and cell editors change the chk or HasRight flags on those records directly. Save runs
 * saveAll in one SQL transaction: it deletes the old lines, deletes the old header, inserts a new
 * header and then inserts one line per checked item. If any step fails, the whole transaction is
 * rolled back. Load must run before Save, because it sets connStr and the lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using ValvaTia;
using ValvaTia.Helper;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Helpers;
using Quartz;
using System.IO;

namespace ValvaTia.Auth
{
    public partial class frmNSGroupAuth : DevExpress.XtraEditors.XtraForm
    {
        #region Declares
        /// <summary>
        /// Group number written to LGROUPNR. Together with _authType, stored as LRTYP, it selects
        /// the header rows that saveAll deletes and re-creates. Load rejects values of zero or
        /// less.
        /// </summary>
        private int _authRef;
        private string _authName = string.Empty;
        private AuthType _authType;
        /// <summary>
        /// Stays empty until frmNSGroupAuth_Load builds it from AppGlobal.appDBInfo, so saveAll
        /// depends on Load having completed.
        /// </summary>
        private string connStr = string.Empty;

        /// <summary>
        /// Load fills these three lists and replaces an empty result with null, so the grids show
        /// nothing and the save loops skip them. The grid bindings and select-all buttons change
        /// each record's chk flag in place, and saveAll reads those flags.
        /// </summary>
        List<StandartModelAuthRec> dsStandartModels;
        List<DynamicModelAuthRec> dsUserDefinedModels;
        List<ReportAuthRec> dsReports;
        /// <summary>
        /// Unlike the three lists above, this one is kept as returned even when empty. A record
        /// with ReportId 0 and a blank ReportName is treated as a grouping row by the tree's edit,
        /// style and display handlers.
        /// </summary>
        List<WebReportRec> _webReports;
        #endregion

        #region Constructors
        /// <summary>
        /// Stores the identity of the group being edited and adds it to the caption; for example,
        /// ref 5 and name "Sales" append " (5) Sales". No data is read until the Load event.
        /// </summary>
        public frmNSGroupAuth(int authType, int authRef, string authName)
        {
            _authType = (AuthType)authType;
            _authRef = authRef;
            _authName = authName;
            InitializeComponent();
            this.Text += string.Format(" ({0}) {1}", _authRef, _authName);
        }
        #endregion

        #region private
        /// <summary>
        /// Inserts one NS_RIGHT row from rec and returns the identity value it generates, which
        /// saveAll uses as HDRREF for every line. Returns 0 if the command throws, and errStr then
        /// holds the message and stack trace. saveAll treats any value of zero or less as failure.
        /// </summary>
        private int insertHeader(SqlConnection conn, SqlTransaction trans, RightDbRec rec, ref string errStr)
        {
            errStr = string.Empty;
            int lGrpRef = 0;
            try
            {
                StringBuilder sqlCmd = new StringBuilder();

                sqlCmd.AppendLine("INSERT INTO [dbo].[NS_RIGHT]");
                sqlCmd.AppendLine("           ([LGROUPNR]");
                sqlCmd.AppendLine("           ,[FLGNEWREPORT]");
                sqlCmd.AppendLine("           ,[FLGEDITREPORT]");
                sqlCmd.AppendLine("           ,[FLGREFRESH]");
                sqlCmd.AppendLine("           ,[FLGHIDE]");
                sqlCmd.AppendLine("           ,[FLGLINKEDDBS]");
                sqlCmd.AppendLine("           ,[FLGLINKEDTABLES]");
                sqlCmd.AppendLine("           ,[FLGLOGOMODELS]");
                sqlCmd.AppendLine("           ,[FLGUDMODELS]");
                sqlCmd.AppendLine("           ,[FLGTASKS]");
                sqlCmd.AppendLine("           ,[LRTYP]");
                sqlCmd.AppendLine("           ,[FLGAREFRESH]");
                sqlCmd.AppendLine("           ,[FLGTASKOPS]");
                sqlCmd.AppendLine("           ,[FLGTUIK]");
                sqlCmd.AppendLine("           ,[FLGFIRMTRAN]");
                sqlCmd.AppendLine("           ,[FLGBACKUPTODB]");
                sqlCmd.AppendLine("           ,[FLGWEBPUBLISH]");
                sqlCmd.AppendLine("           ,[FLGWEBREPORTMNG]");
                sqlCmd.AppendLine("           )");
                sqlCmd.AppendLine("     VALUES");
                sqlCmd.AppendLine("           (");
                sqlCmd.AppendLine("           @prmLGROUPNR");
                sqlCmd.AppendLine("           ,@prmFLGNEWREPORT");
                sqlCmd.AppendLine("           ,@prmFLGEDITREPORT");
                sqlCmd.AppendLine("           ,@prmFLGREFRESH");
                sqlCmd.AppendLine("           ,@prmFLGHIDE");
                sqlCmd.AppendLine("           ,@prmFLGLINKEDDBS");
                sqlCmd.AppendLine("           ,@prmFLGLINKEDTABLES");
                sqlCmd.AppendLine("           ,@prmFLGLOGOMODELS");
                sqlCmd.AppendLine("           ,@prmFLGUDMODELS");
                sqlCmd.AppendLine("           ,@prmFLGTASKS");
                sqlCmd.AppendLine("           ,@prmLRTYP");
                sqlCmd.AppendLine("           ,@prmFLGAREFRESH");
                sqlCmd.AppendLine("           ,@prmFLGTASKOPS");
                sqlCmd.AppendLine("           ,@prmFLGTUIK");
                sqlCmd.AppendLine("           ,@prmFLGFIRMTRAN");
                sqlCmd.AppendLine("           ,@FLGBACKUPTODB");
                sqlCmd.AppendLine("           ,@FLGWEBPUBLISH");
                sqlCmd.AppendLine("           ,@FLGWEBREPORTMNG");
                sqlCmd.AppendLine("           )");
                // Runs in the same batch as the INSERT, so ExecuteScalar returns this SELECT's
                // single value, the identity just generated on this connection.
                sqlCmd.AppendLine("SELECT @@identity");
                object oVal = null;
                using (SqlCommand command = conn.CreateCommand())
                {
                    // A timeout of 0 removes the time limit, so a long wait on locks inside the
                    // transaction is not cut off.
                    command.CommandTimeout = 0;
                    // The connection has an open local transaction, and SqlClient refuses to run a
                    // command on it unless the command is enlisted in that transaction.
                    command.Transaction = trans;
                    command.CommandText = sqlCmd.ToString();
                    command.Parameters.Add(new SqlParameter("@prmLGROUPNR", rec.LGROUPNR));
                    command.Parameters.Add(new SqlParameter("@prmFLGNEWREPORT", rec.FLGNEWREPORT));
                    command.Parameters.Add(new SqlParameter("@prmFLGEDITREPORT", rec.FLGEDITREPORT));
                    command.Parameters.Add(new SqlParameter("@prmFLGREFRESH", rec.FLGREFRESH));
                    command.Parameters.Add(new SqlParameter("@prmFLGHIDE", rec.FLGHIDE));
                    command.Parameters.Add(new SqlParameter("@prmFLGLINKEDDBS", rec.FLGLINKEDDBS));
                    command.Parameters.Add(new SqlParameter("@prmFLGLINKEDTABLES", rec.FLGLINKEDTABLES));
                    command.Parameters.Add(new SqlParameter("@prmFLGLOGOMODELS", rec.FLGLOGOMODELS));
                    command.Parameters.Add(new SqlParameter("@prmFLGUDMODELS", rec.FLGUDMODELS));
                    command.Parameters.Add(new SqlParameter("@prmFLGTASKS", rec.FLGTASKS));
                    command.Parameters.Add(new SqlParameter("@prmLRTYP", rec.LRTYP));
                    command.Parameters.Add(new SqlParameter("@prmFLGAREFRESH", rec.FLGAREFRESH));
                    command.Parameters.Add(new SqlParameter("@prmFLGTASKOPS", rec.FLGTASKOPS));
                    command.Parameters.Add(new SqlParameter("@prmFLGTUIK", rec.FLGTUIK));
                    command.Parameters.Add(new SqlParameter("@prmFLGFIRMTRAN", rec.FLGFIRMTRAN));
                    // The last three parameter names have no prm prefix. They match the VALUES
                    // list above, and the two must stay in step or the insert fails.
                    command.Parameters.Add(new SqlParameter("@FLGBACKUPTODB", rec.FLGBACKUPTODB));
                    command.Parameters.Add(new SqlParameter("@FLGWEBPUBLISH", rec.FLGWEBPUBLISH));
                    command.Parameters.Add(new SqlParameter("@FLGWEBREPORTMNG", rec.FLGWEBREPORTMNG));

                    oVal = command.ExecuteScalar();
                    // If the scalar cannot be converted, the exception is swallowed and 0 is
                    // returned with errStr still empty. saveAll then rolls back.
                    if (oVal != null)
                    {
                        try
                        {
                            lGrpRef = Convert.ToInt32(oVal);
                        }
                        catch { }
                    }
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "insertHeader", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }
            return lGrpRef;
        }
        /// <summary>
        /// Removes every header for this group and the current _authType. It returns true even when
        /// no row matched, so a first save for a group with no stored rights goes through. It must
        /// run after deleteOldLines, which finds the lines through these header rows.
        /// </summary>
        private bool deleteOldHeader(SqlConnection conn, SqlTransaction trans, int logoGrpNr, ref string errStr)
        {
            errStr = string.Empty;
            bool retVal = false;
            try
            {
                StringBuilder sqlCmd = new StringBuilder();

                sqlCmd.AppendLine("DELETE FROM [dbo].[NS_RIGHT]");
                sqlCmd.AppendLine("WHERE ([LGROUPNR] = @prmLGROUPNR AND [LRTYP] = @prmLRTYP)");
                using (SqlCommand command = conn.CreateCommand())
                {
                    command.CommandTimeout = 0;
                    command.Transaction = trans;
                    command.CommandText = sqlCmd.ToString();
                    command.Parameters.Add(new SqlParameter("@prmLGROUPNR", logoGrpNr));
                    command.Parameters.Add(new SqlParameter("@prmLRTYP", (int)_authType));
                    command.ExecuteNonQuery();
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "deleteOldHeader", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }
            return retVal;
        }
        /// <summary>
        /// Finds detail rows through the subquery on NS_RIGHT instead of by a known header id. If
        /// the headers were deleted first, the subquery would match nothing and the old lines would
        /// remain.
        /// </summary>
        private bool deleteOldLines(SqlConnection conn, SqlTransaction trans, int logoGrpNr, ref string errStr)
        {
            errStr = string.Empty;
            bool retVal = false;
            try
            {
                StringBuilder sqlCmd = new StringBuilder();

                sqlCmd.AppendLine("DELETE FROM [dbo].[NS_RIGHTDETAIL]");
                sqlCmd.AppendLine("WHERE ([HDRREF] IN (SELECT [LOGICALREF] FROM [dbo].[NS_RIGHT] WHERE ([LGROUPNR] = @prmLGROUPNR AND [LRTYP] = @prmLRTYP)))");
                using (SqlCommand command = conn.CreateCommand())
                {
                    command.CommandTimeout = 0;
                    command.Transaction = trans;
                    command.CommandText = sqlCmd.ToString();
                    command.Parameters.Add(new SqlParameter("@prmLGROUPNR", logoGrpNr));
                    command.Parameters.Add(new SqlParameter("@prmLRTYP", (int)_authType));
                    command.ExecuteNonQuery();
                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "deleteOldLines", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }
            return retVal;
        }
        /// <summary>
        /// Returns true without touching the database when the list is null or empty, so a header
        /// with no checked items still commits. On an exception partway through, it returns false,
        /// and the rows already inserted are undone by the caller's rollback.
        /// </summary>
        private bool insertLines(SqlConnection conn, SqlTransaction trans, List<RightDetailDbRec> rDetailList, ref string errStr)
        {
            errStr = string.Empty;
            bool retVal = false;
            try
            {
                if (rDetailList != null && rDetailList.Count > 0)
                {
                    StringBuilder sqlCmd = new StringBuilder();
                    sqlCmd.AppendLine("INSERT INTO [dbo].[NS_RIGHTDETAIL]");
                    sqlCmd.AppendLine("           ([HDRREF]");
                    sqlCmd.AppendLine("           ,[RTYPE]");
                    sqlCmd.AppendLine("           ,[ROBJREF]");
                    sqlCmd.AppendLine("           ,[HASRIGHT])");
                    sqlCmd.AppendLine("     VALUES");
                    sqlCmd.AppendLine("       (@prmHDRREF, @prmRTYPE, @prmROBJREF, @prmHASRIGHT)");

                    // The four parameters are created once and bound to a single command. Only
                    // their values change per record, giving one round trip per line.
                    SqlParameter prmHDRREF = new SqlParameter("@prmHDRREF", SqlDbType.BigInt);
                    SqlParameter prmRTYPE = new SqlParameter("@prmRTYPE", SqlDbType.BigInt);
                    SqlParameter prmROBJREF = new SqlParameter("@prmROBJREF", SqlDbType.BigInt);
                    SqlParameter prmHASRIGHT = new SqlParameter("@prmHASRIGHT", SqlDbType.BigInt);

                    using (SqlCommand command = conn.CreateCommand())
                    {
                        command.CommandTimeout = 0;
                        command.Transaction = trans;
                        command.CommandText = sqlCmd.ToString();
                        command.Parameters.Add(prmHDRREF);
                        command.Parameters.Add(prmRTYPE);
                        command.Parameters.Add(prmROBJREF);
                        command.Parameters.Add(prmHASRIGHT);

                        foreach (RightDetailDbRec rec in rDetailList)
                        {
                            prmHDRREF.Value = rec.HDRREF;
                            prmRTYPE.Value = rec.RTYPE;
                            prmROBJREF.Value = rec.ROBJREF;
                            prmHASRIGHT.Value = rec.HASRIGHT;

                            command.ExecuteNonQuery();
                        }
                    }
                }
                retVal = true;
            }
            catch (Exception ex)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "insertLines", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return retVal;
        }

        /// <summary>
        /// Runs the whole save as one transaction, in this order: delete lines, delete header,
        /// insert header, insert lines. retVal becomes true only after all four succeed, and only
        /// then is the transaction committed. Each helper catches its own exceptions and reports
        /// through errStr. The catch here covers failures in this method itself, such as a
        /// reference value that Convert.ToInt32 cannot parse.
        /// </summary>
        private bool saveAll(ref string errStr)
        {
            errStr = string.Empty;
            bool retVal = false;
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                try
                {
                    retVal = false;
                    if (deleteOldLines(conn, trans, _authRef, ref errStr))
                    {
                        if (deleteOldHeader(conn, trans, _authRef, ref errStr))
                        {
                            // Only checked boxes set a flag to 1. Every other flag keeps whatever
                            // RightDbRec starts with.
                            RightDbRec rec = new RightDbRec();
                            rec.LGROUPNR = _authRef;
                            rec.LRTYP = (int)_authType;

                            if (chkFLGNEWREPORT.Checked)
                            {
                                rec.FLGNEWREPORT = 1;
                            }
                            if (chkFLGEDITREPORT.Checked)
                            {
                                rec.FLGEDITREPORT = 1;
                            }
                            if (chkFLGREFRESH.Checked)
                            {
                                rec.FLGREFRESH = 1;
                            }
                            if (chkFLGLINKEDDBS.Checked)
                            {
                                rec.FLGLINKEDDBS = 1;
                            }
                            if (chkFLGLINKEDTABLES.Checked)
                            {
                                rec.FLGLINKEDTABLES = 1;
                            }
                            if (chkFLGLOGOMODELS.Checked)
                            {
                                rec.FLGLOGOMODELS = 1;
                            }
                            if (chkFLGUDMODELS.Checked)
                            {
                                rec.FLGUDMODELS = 1;
                            }
                            if (chkFLGTASKS.Checked)
                            {
                                rec.FLGTASKS = 1;
                            }
                            if (chkFLGAREFRESH.Checked)
                            {
                                rec.FLGAREFRESH = 1;
                            }
                            if (chkFLGTASKOPS.Checked)
                            {
                                rec.FLGTASKOPS = 1;
                            }
                            if (chkFLGTUIK.Checked)
                            {
                                rec.FLGTUIK = 1;
                            }
                            if (chkFLGFIRMTRAN.Checked)
                            {
                                rec.FLGFIRMTRAN = 1;
                            }
                            if (chkFLGBACKUPTODB.Checked)
                            {
                                rec.FLGBACKUPTODB = 1;
                            }
                            if (chkFLGWEBPUBLISH.Checked)
                            {
                                rec.FLGWEBPUBLISH = 1;
                            }
                            if (chkFLGWEBREPORTMNG.Checked)
                            {
                                rec.FLGWEBREPORTMNG = 1;
                            }

                            int hdrRef = insertHeader(conn, trans, rec, ref errStr);
                            // Lines are built only when a header id came back, because each line
                            // needs it as HDRREF.
                            if (hdrRef > 0)
                            {
                                List<RightDetailDbRec> rDetailList = new List<RightDetailDbRec>();
                                // User-defined entries whose RPG_TYPE is "1" are never written,
                                // even if checked. Other checked entries become RTYPE 2 lines,
                                // with RPG_REF as the object reference.
                                if (dsUserDefinedModels != null && dsUserDefinedModels.Count > 0)
                                {
                                    foreach (DynamicModelAuthRec rDyn in dsUserDefinedModels)
                                    {
                                        if (rDyn.RPG_TYPE != "1")
                                        {
                                            if (rDyn.chk)
                                            {
                                                rDetailList.Add(new RightDetailDbRec() { HDRREF = hdrRef, ROBJREF = Convert.ToInt32(rDyn.RPG_REF), RTYPE = 2, HASRIGHT = 1 });
                                            }
                                        }
                                    }
                                }

                                // Checked standard models become RTYPE 1 lines keyed by
                                // LOGICALREF.
                                if (dsStandartModels != null && dsStandartModels.Count > 0)
                                {
                                    foreach (StandartModelAuthRec rSM in dsStandartModels)
                                    {
                                        if (rSM.chk)
                                        {
                                            rDetailList.Add(new RightDetailDbRec() { HDRREF = hdrRef, ROBJREF = Convert.ToInt32(rSM.LOGICALREF), RTYPE = 1, HASRIGHT = 1 });
                                        }
                                    }
                                }

                                // Checked reports become RTYPE 3 lines keyed by LOGICALREF.
                                if (dsReports != null && dsReports.Count > 0)
                                {
                                    foreach (ReportAuthRec rRep in dsReports)
                                    {
                                        if (rRep.chk)
                                        {
                                            rDetailList.Add(new RightDetailDbRec() { HDRREF = hdrRef, ROBJREF = Convert.ToInt32(rRep.LOGICALREF), RTYPE = 3, HASRIGHT = 1 });
                                        }
                                    }
                                }

                                // Web reports use HasRight instead of chk and become RTYPE 4 lines
                                // keyed by ReportId. Grouping rows with ReportId 0 get no editor
                                // and are skipped by select-all, so they are not normally checked.
                                if (_webReports != null && _webReports.Count > 0)
                                {
                                    var selectedWebReports = _webReports.FindAll(p => p.HasRight);
                                    foreach (var report in selectedWebReports)
                                    {
                                        rDetailList.Add(new RightDetailDbRec() { HDRREF = hdrRef, ROBJREF = Convert.ToInt32(report.ReportId), RTYPE = 4, HASRIGHT = 1 });
                                    }
                                }

                                if (insertLines(conn, trans, rDetailList, ref errStr))
                                {
                                    retVal = true;
                                }
                            }
                        }
                    }
                    // A failure at any step leaves retVal false, so the deletes are undone as well
                    // and the previously stored rights stay intact.
                    if (retVal)
                    {
                        trans.Commit();
                    }
                    else
                    {
                        trans.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "saveAll", ex);
                    trans.Rollback();
                }
                // The using block would also dispose the connection. The explicit Close releases
                // it before the method returns.
                conn.Close();
            }
            return retVal;
        }
        #endregion

        #region form events
        /// <summary>
        /// Closes without saving, so all checkbox and grid changes are discarded.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closes only after a committed save. Otherwise it shows the localized message with errStr
        /// on the next line and leaves the form open for another attempt.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string errStr = string.Empty;
            if (saveAll(ref errStr))
            {
                this.Close();
            }
            else
            {
                AppGlobal.ShowError(string.Format(LocalizationHelper.localize("FrmNSGroupAuth_NotRecorded") + " {0}{1}", Environment.NewLine, errStr), null);
            }
        }

        /// <summary>
        /// Chooses the tree icon from the record's RPG_TYPE string: "1" gives image 0, "6" gives
        /// image 2, and any other number gives image 1. For example, "3" goes to the default branch
        /// and gets image 1.
        /// </summary>
        private void treeListDyn_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if (e != null && e.Node != null)
            {
                TreeList treeList = e.Node.TreeList;
                object oRec = treeList.GetDataRecordByNode(e.Node);
                if (oRec != null && oRec is DynamicModelAuthRec)
                {
                    switch (Convert.ToInt32(((DynamicModelAuthRec)oRec).RPG_TYPE))
                    {
                        case 1: e.NodeImageIndex = 0; break;
                        case 6: e.NodeImageIndex = 2; break;
                        default: e.NodeImageIndex = 1; break;
                    }
                }
            }
        }

        /// <summary>
        /// PostEditor writes the check editor's value into the bound record at once, so chk is
        /// already current when Save is clicked while the cell is still being edited.
        /// </summary>
        private void repItemCheckEdtSMRight_EditValueChanged(object sender, EventArgs e)
        {
            gridViewLogoModels.PostEditor();
        }

        /// <summary>
        /// Same as for the model grid: the report's chk is updated as soon as the checkbox changes.
        /// </summary>
        private void repItemCheckEdtRepRight_EditValueChanged(object sender, EventArgs e)
        {
            gridViewReports.PostEditor();
        }

        /// <summary>
        /// Prepares everything saveAll needs: it localizes the form, checks the group reference,
        /// loads the library configuration, builds connStr, then reads the header flags and the
        /// four permission lists for ErpType.Logo.
        /// </summary>
        private void frmNSGroupAuth_Load(object sender, EventArgs e)
        {
            LocalizationHelper.localizeForm(this);
            if (_authRef <= 0)
            {
                AppGlobal.ShowError("param expected !", null);
                this.Close();
            }
            // Passes the folder of the running assembly, where the library looks for its
            // configuration. AppGlobal.appDBInfo, used just below, is read after this call.
            if (!AppGlobal.initLokumLib(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)))
            {
                AppGlobal.ShowError("error reading dbconfig !", null);
                this.Close();
            }
            // Uses SQL Server authentication with the credentials held in AppGlobal.appDBInfo.
            // Persist Security Info=True keeps the password in the connection's ConnectionString
            // after it is opened.
            connStr = string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}",
                                AppGlobal.appDBInfo.SqlServerName,
                                AppGlobal.appDBInfo.DbName,
                                AppGlobal.appDBInfo.UserName,
                                AppGlobal.appDBInfo.Password);

            if (_authRef > 0)
            {
                string errStr = string.Empty;
                // A null result means no stored header, and the checkboxes keep their designer
                // state. A stored flag counts as granted when it is greater than 0.
                RightDbRec rec = AuthHelper.readHeaderFromDb(ErpType.Logo, _authType, _authRef, string.Empty, -1, ref errStr);
                if (rec != null)
                {
                    chkFLGNEWREPORT.Checked = (rec.FLGNEWREPORT > 0);
                    chkFLGEDITREPORT.Checked = (rec.FLGEDITREPORT > 0);
                    chkFLGREFRESH.Checked = (rec.FLGREFRESH > 0);
                    chkFLGLINKEDDBS.Checked = (rec.FLGLINKEDDBS > 0);
                    chkFLGLINKEDTABLES.Checked = (rec.FLGLINKEDTABLES > 0);
                    chkFLGLOGOMODELS.Checked = (rec.FLGLOGOMODELS > 0);
                    chkFLGUDMODELS.Checked = (rec.FLGUDMODELS > 0);
                    chkFLGTASKS.Checked = (rec.FLGTASKS > 0);
                    chkFLGAREFRESH.Checked = (rec.FLGAREFRESH > 0);
                    chkFLGTASKOPS.Checked = (rec.FLGTASKOPS > 0);
                    chkFLGTUIK.Checked = (rec.FLGTUIK > 0);
                    chkFLGFIRMTRAN.Checked = (rec.FLGFIRMTRAN > 0);
                    chkFLGBACKUPTODB.Checked = (rec.FLGBACKUPTODB > 0);
                    chkFLGWEBPUBLISH.Checked = (rec.FLGWEBPUBLISH > 0);
                    chkFLGWEBREPORTMNG.Checked = (rec.FLGWEBREPORTMNG > 0);
                }

                // Each list is bound directly to its grid, so the grid edits and the save loops
                // work on the same record objects.
                dsStandartModels = AuthHelper.getStandartModelAuthList(ErpType.Logo, _authType, _authRef, 0, "", -1);
                if (dsStandartModels != null && dsStandartModels.Count <= 0)
                {
                    dsStandartModels = null;
                }
                gridControlLogoModels.DataSource = dsStandartModels;

                dsReports = AuthHelper.getReportAuthList(ErpType.Logo, _authType, _authRef, 0, "", -1);
                if (dsReports != null && dsReports.Count <= 0)
                {
                    dsReports = null;
                }
                gridControlReports.DataSource = dsReports;

                // ExpandAll runs only when a list was bound, so every node is visible for
                // checking.
                dsUserDefinedModels = AuthHelper.getUserDefinedModelsForAuth(ErpType.Logo, _authType, _authRef, "", -1);
                if (dsUserDefinedModels != null && dsUserDefinedModels.Count <= 0)
                {
                    dsUserDefinedModels = null;
                }
                treeListUDModels.DataSource = dsUserDefinedModels;
                if (treeListUDModels.DataSource != null)
                {
                    treeListUDModels.ExpandAll();
                }

                // Node dragging is turned off so the folder layout of the web reports cannot be
                // changed from this form.
                _webReports = AuthHelper.GetWebReports(ErpType.Logo, _authType, _authRef, "", -1);
                treeListWebReports.DataSource = _webReports;
                if (treeListWebReports.DataSource != null)
                {
                    treeListWebReports.OptionsDragAndDrop.DragNodesMode = DragNodesMode.None;
                    treeListWebReports.ExpandAll();
                }

                // Web publishing can be toggled only with a license. Without one, the checkbox
                // keeps the value loaded from the header.
                var hasLicense = NavLicenseHelper.HasLicense();

                chkFLGWEBPUBLISH.Enabled = hasLicense;
            }
        }

        /// <summary>
        /// Goes through the grid view's data rows rather than the list. GetRow can return null or
        /// another type, so each row is checked before its chk is set. RefreshDataSource is needed
        /// because the records were changed directly and the grid would otherwise not redraw them.
        /// </summary>
        private void btnSAllLogoModels_Click(object sender, EventArgs e)
        {
            if (gridViewLogoModels.DataRowCount > 0)
            {
                for (int idx = 0; idx < gridViewLogoModels.DataRowCount; idx++)
                {
                    object rec = gridViewLogoModels.GetRow(idx);
                    if (rec != null && rec is StandartModelAuthRec)
                    {
                        ((StandartModelAuthRec)rec).chk = true;
                    }
                }
                gridControlLogoModels.RefreshDataSource();
            }
        }

        /// <summary>
        /// Clears chk on the same view rows that the select-all button sets, then refreshes the
        /// grid.
        /// </summary>
        private void btnDAllLogoModels_Click(object sender, EventArgs e)
        {
            if (gridViewLogoModels.DataRowCount > 0)
            {
                for (int idx = 0; idx < gridViewLogoModels.DataRowCount; idx++)
                {
                    object rec = gridViewLogoModels.GetRow(idx);
                    if (rec != null && rec is StandartModelAuthRec)
                    {
                        ((StandartModelAuthRec)rec).chk = false;
                    }
                }
                gridControlLogoModels.RefreshDataSource();
            }
        }

        /// <summary>
        /// Sets chk on every report row the grid view holds, then refreshes the grid.
        /// </summary>
        private void btnSAllReports_Click(object sender, EventArgs e)
        {
            if (gridViewReports.DataRowCount > 0)
            {
                for (int idx = 0; idx < gridViewReports.DataRowCount; idx++)
                {
                    object rec = gridViewReports.GetRow(idx);
                    if (rec != null && rec is ReportAuthRec)
                    {
                        ((ReportAuthRec)rec).chk = true;
                    }
                }
                gridControlReports.RefreshDataSource();
            }
        }

        /// <summary>
        /// Clears chk on every report row the grid view holds, then refreshes the grid.
        /// </summary>
        private void btnDAllReports_Click(object sender, EventArgs e)
        {
            if (gridViewReports.DataRowCount > 0)
            {
                for (int idx = 0; idx < gridViewReports.DataRowCount; idx++)
                {
                    object rec = gridViewReports.GetRow(idx);
                    if (rec != null && rec is ReportAuthRec)
                    {
                        ((ReportAuthRec)rec).chk = false;
                    }
                }
                gridControlReports.RefreshDataSource();
            }
        }

        /// <summary>
        /// Works on the list itself, so entries with RPG_TYPE "1" are also marked, but saveAll
        /// ignores them.
        /// </summary>
        private void btnSAllUdModels_Click(object sender, EventArgs e)
        {
            if (dsUserDefinedModels != null && dsUserDefinedModels.Count > 0)
            {
                foreach (DynamicModelAuthRec rec in dsUserDefinedModels)
                {
                    rec.chk = true;
                }
                treeListUDModels.RefreshDataSource();
            }
        }

        /// <summary>
        /// Clears chk on every user-defined entry, then refreshes the tree so the checkboxes show
        /// the change.
        /// </summary>
        private void btnDAllUdModels_Click(object sender, EventArgs e)
        {
            if (dsUserDefinedModels != null && dsUserDefinedModels.Count > 0)
            {
                foreach (DynamicModelAuthRec rec in dsUserDefinedModels)
                {
                    rec.chk = false;
                }
                treeListUDModels.RefreshDataSource();
            }
        }

        /// <summary>
        /// Writes the tree's checkbox value into the record immediately, so saveAll sees the
        /// current chk.
        /// </summary>
        private void repositoryItemChkEdtUdModels_EditValueChanged(object sender, EventArgs e)
        {
            treeListUDModels.PostEditor();
        }

        private void treeListUDModels_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e != null && e.Node != null)
            {
                if (e.Column.Equals(colRight))
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs on every close path, including Cancel, a successful save and a close requested
        /// during Load.
        /// </summary>
        private void frmNSGroupAuth_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppGlobal.closeBaseConnection();
        }

        /// <summary>
        /// Marks only entries with a non-zero ReportId, so grouping rows never get HasRight set.
        /// </summary>
        private void btnSelectAllWebReports_Click(object sender, EventArgs e)
        {
            if (_webReports != null && _webReports.Count > 0)
            {
                var selectedWebReports = _webReports.FindAll(p => p.ReportId != 0);
                foreach (var report in selectedWebReports)
                {
                    report.HasRight = true;
                }
                treeListWebReports.RefreshDataSource();
            }
        }

        /// <summary>
        /// Uses the same filter as select-all, clearing HasRight only on real report entries.
        /// </summary>
        private void btnDeselectAllWebReports_Click(object sender, EventArgs e)
        {
            if (_webReports != null && _webReports.Count > 0)
            {
                var selectedWebReports = _webReports.FindAll(p => p.ReportId != 0);
                foreach (var report in selectedWebReports)
                {
                    report.HasRight = false;
                }
                treeListWebReports.RefreshDataSource();
            }
        }

        /// <summary>
        /// Writes the web report checkbox into HasRight at once, so saveAll's FindAll sees the
        /// current value.
        /// </summary>
        private void repItemWebReportRightSelection_EditValueChanged(object sender, EventArgs e)
        {
            treeListWebReports.PostEditor();
        }

        /// <summary>
        /// For grouping rows (ReportId 0 and a blank name), an empty base RepositoryItem replaces
        /// the check editor in the HasRight column, so no checkbox is shown or editable there.
        /// </summary>
        private void treeListWebReports_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column.FieldName == nameof(WebReportRec.HasRight))
            {
                WebReportRec webReport = GetWebReportNode(e.Node);
                if (webReport.ReportId == 0 && string.IsNullOrWhiteSpace(webReport.ReportName))
                {
                    e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItem();
                }
            }
        }

        /// <summary>
        /// Grouping rows get a fixed background colour and dim gray text, and their FolderName cell
        /// is drawn in bold, to set them apart from report rows.
        /// </summary>
        private void treeListWebReports_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            WebReportRec webReport = GetWebReportNode(e.Node);
            if (webReport.ReportId == 0 && string.IsNullOrWhiteSpace(webReport.ReportName))
            {
                if (e.Column.FieldName == nameof(WebReportRec.FolderName))
                {
                    e.Appearance.FontStyleDelta = FontStyle.Bold;
                }
                e.Appearance.BackColor = Color.FromArgb(249, 249, 253);
                e.Appearance.ForeColor = Color.DimGray;
            }
        }

        /// <summary>
        /// For report rows, the FolderName column shows the report's name. For example, a record
        /// with ReportId 12 and ReportName "Sales" is displayed as "Sales" instead of its folder.
        /// </summary>
        private void treeListWebReports_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == nameof(WebReportRec.FolderName))
            {
                WebReportRec webReport = GetWebReportNode(e.Node);
                if (webReport.ReportId > 0 && !string.IsNullOrWhiteSpace(webReport.ReportName))
                {
                    e.DisplayText = webReport.ReportName;
                }
            }
        }

        /// <summary>
        /// Returns the record bound to the node, cast to WebReportRec. The tree, edit and style
        /// handlers all use it.
        /// </summary>
        private WebReportRec GetWebReportNode(TreeListNode node)
        {
            return (WebReportRec)treeListWebReports.GetDataRecordByNode(node);
        }

        /// <summary>
        /// The management flag is available only while web publishing is checked. Unchecking
        /// publishing also clears management, so the two are saved together.
        /// </summary>
        private void chkFLGWEBPUBLISH_CheckedChanged(object sender, EventArgs e)
        {
            var checkEdit = (DevExpress.XtraEditors.CheckEdit)sender;
            chkFLGWEBREPORTMNG.Enabled = checkEdit.Checked;
            if (!checkEdit.Checked)
            {
                chkFLGWEBREPORTMNG.Checked = false;
            }
        }
    }
}
