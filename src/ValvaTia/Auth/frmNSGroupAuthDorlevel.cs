/*
 * Edits the stored permissions of one SSO user or user group for one company, and for a group also
 * for one branch. The permissions are a header row of feature flags plus detail rows that grant
 * access to single standard models, reports, user-defined models and web reports. The constructor
 * checks the arguments and picks user or group from the sign of the id. The Load handler then
 * builds the connection string, checks the user and company, finds the company's database id and
 * calls LoadData, which fills the check boxes and the four bound lists. The select and deselect
 * buttons and the editor events change only those in-memory records; saveAll then writes
 * everything in one transaction, deleting the old detail rows, saving the header, inserting one
 * detail row per granted item and, for a group, linking the header to the company and branch.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using log4net;
using ValvaTia.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ValvaTia.Shared.Helpers;
using ValvaTia.Shared.Enums;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;

namespace ValvaTia.Auth
{
    public partial class frmNSGroupAuthDorlevel : XtraForm
    {
        /// <summary>
        /// Standard models shown in gridControlLogoModels; each record with chk set becomes a
        /// detail row with RTYPE 1 on save. LoadData turns an empty result into null, so the null
        /// checks in saveAll and the grid binding see "no data" rather than an empty list.
        /// </summary>
        List<StandartModelAuthRec> dsStandartModels;
        /// <summary>
        /// User-defined models bound to treeListUDModels; checked items become RTYPE 2 detail rows,
        /// except items whose RPG_TYPE is "1", which saveAll never stores. An empty result is also
        /// replaced by null.
        /// </summary>
        List<DynamicModelAuthRec> dsUserDefinedModels;
        /// <summary>
        /// Reports bound to gridControlReports; checked items become RTYPE 3 detail rows. An empty
        /// result is replaced by null.
        /// </summary>
        List<ReportAuthRec> dsReports;
        /// <summary>
        /// Web report tree bound to treeListWebReports; records with HasRight true become RTYPE 4
        /// detail rows. Records with ReportId 0 and a blank ReportName are treated as folder nodes
        /// by the tree events below. Unlike the other lists, an empty result is kept as it is.
        /// </summary>
        List<ValvaTia.Helper.WebReportRec> _webReports;
        /// <summary>
        /// Positive for a user, negative for a group, never 0 after the constructor. The same value
        /// is written to LGROUPNR and used as the LGROUPNR filter in every delete.
        /// </summary>
        int m_userSsoId;
        /// <summary>
        /// Fixed once in the constructor; its integer value is stored in the header's LRTYP column
        /// and matched by deleteCompanyBranch.
        /// </summary>
        AuthType _authType;
        string m_sirket;
        int m_sube;
        /// <summary>
        /// LOGICALREF of the header LoadData found, or 0 when none exists; getHeaderRecFromUI
        /// copies it so that saveHeader updates that row instead of inserting a new one.
        /// </summary>
        int m_RightHeaderRef = 0;

        /// <summary>
        /// Empty until the Load handler builds it; saveAll opens its own connection with it, so
        /// saving before Load would fail.
        /// </summary>
        string connStr = string.Empty;
        string m_userSsoName = string.Empty;
        /// <summary>
        /// Stays -1 until the Load handler looks it up, and stays -1 if the company has no matching
        /// database row. Any value of 0 or less makes the report and standard-model deletes skip
        /// their work and report success.
        /// </summary>
        int m_DorranorDbId = -1;

        /// <summary>
        /// The sign of userSsoId selects the mode: -5 gives Group and then needs sube &gt;= 0,
        /// while 12 gives User and accepts any sube. A zero id, a blank company, or a group with a
        /// negative branch throws before InitializeComponent runs, so no form is built.
        /// </summary>
        public frmNSGroupAuthDorlevel(int userSsoId, string sirket, int sube)
        {
            m_userSsoId = userSsoId;
            m_sirket = sirket;
            m_sube = sube;
            _authType = m_userSsoId < 0 ? AuthType.Group : AuthType.User;

            if (m_userSsoId == 0)
            {
                throw new ArgumentException("Kullanıcı sso Id'si belirtilmelidir !");
            }

            if (string.IsNullOrWhiteSpace(m_sirket))
            {
                throw new ArgumentException("Şirket belirtilmelidir !");
            }

            if ((_authType == AuthType.Group) && (m_sube < 0))
            {
                throw new ArgumentException("Şube belirtilmelidir!");
            }

            InitializeComponent();

            // The tabs and the save button stay disabled until the Load handler has validated the
            // user and company, so nothing can be edited or saved against unchecked input.
            xtraTabCtrl.Enabled = false;
            btnSv.Enabled = false;
        }

        /// <summary>
        /// Returns the header id that detail rows must point at, or 0 on failure. An existing
        /// header (LOGICALREF &gt; 0) is updated in place and keeps its id; otherwise a new row is
        /// inserted and its identity is returned. saveAll treats any result of 0 or less as failure
        /// and rolls back.
        /// </summary>
        private int saveHeader(SqlConnection conn, SqlTransaction trans, RightDbRec rec, ref string errStr)
        {
            if (rec.LOGICALREF > 0)
            {
                bool flg = updateHeader(conn, trans, rec, ref errStr);
                if (flg == false)
                {
                    return 0; //hata oldu !!!
                }
                return rec.LOGICALREF;
            }

            return insertHeader(conn, trans, rec, ref errStr);
        }

        /// <summary>
        /// Rewrites every flag column, LGROUPNR and LRTYP of the header row whose LOGICALREF
        /// matches. It returns true only when at least one row was affected, so if that header has
        /// been deleted in the meantime the save fails rather than inserting a new one. Exceptions
        /// are logged, their message and stack trace go to errStr, and the method returns false.
        /// </summary>
        private bool updateHeader(SqlConnection conn, SqlTransaction trans, RightDbRec rec, ref string errStr)
        {
            bool retVal = false;

            StringBuilder q = new StringBuilder();
            q.AppendLine(" UPDATE [dbo].[NS_RIGHT]");
            q.AppendLine("           SET");
            q.AppendLine("           [LGROUPNR]=@prmLGROUPNR");
            q.AppendLine("           ,[FLGNEWREPORT]=@prmFLGNEWREPORT");
            q.AppendLine("           ,[FLGEDITREPORT]=@prmFLGEDITREPORT");
            q.AppendLine("           ,[FLGREFRESH]=@prmFLGREFRESH");
            q.AppendLine("           ,[FLGHIDE]=@prmFLGHIDE");
            q.AppendLine("           ,[FLGLINKEDDBS]=@prmFLGLINKEDDBS");
            q.AppendLine("           ,[FLGLINKEDTABLES]=@prmFLGLINKEDTABLES");
            q.AppendLine("           ,[FLGLOGOMODELS]=@prmFLGLOGOMODELS");
            q.AppendLine("           ,[FLGUDMODELS]=@prmFLGUDMODELS");
            q.AppendLine("           ,[FLGTASKS]=@prmFLGTASKS");
            q.AppendLine("           ,[LRTYP]=@prmLRTYP");
            q.AppendLine("           ,[FLGAREFRESH]=@prmFLGAREFRESH");
            q.AppendLine("           ,[FLGTASKOPS]=@prmFLGTASKOPS");
            q.AppendLine("           ,[FLGBACKUPTODB]=@prmFLGBACKUPTODB");
            q.AppendLine("           ,[FLGWEBPUBLISH]=@prmFLGWEBPUBLISH");
            q.AppendLine("           ,[FLGWEBREPORTMNG]=@prmFLGWEBREPORTMNG");

            q.AppendLine(" WHERE (LOGICALREF=@prmLOGICALREF)");

            try
            {
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    // A CommandTimeout of 0 means ADO.NET waits without limit for the statement.
                    cmd.CommandTimeout = 0;
                    // The connection has an open local transaction, and SqlCommand refuses to
                    // execute on such a connection unless the command is enlisted in it; enlisting
                    // also lets saveAll roll this update back.
                    cmd.Transaction = trans;
                    cmd.CommandText = q.ToString();

                    cmd.Parameters.Add(new SqlParameter("@prmLGROUPNR", rec.LGROUPNR));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGNEWREPORT", rec.FLGNEWREPORT));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGEDITREPORT", rec.FLGEDITREPORT));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGREFRESH", rec.FLGREFRESH));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGHIDE", rec.FLGHIDE));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGLINKEDDBS", rec.FLGLINKEDDBS));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGLINKEDTABLES", rec.FLGLINKEDTABLES));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGLOGOMODELS", rec.FLGLOGOMODELS));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGUDMODELS", rec.FLGUDMODELS));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGTASKS", rec.FLGTASKS));
                    cmd.Parameters.Add(new SqlParameter("@prmLRTYP", rec.LRTYP));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGAREFRESH", rec.FLGAREFRESH));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGTASKOPS", rec.FLGTASKOPS));
                    cmd.Parameters.Add(new SqlParameter("@prmLOGICALREF", rec.LOGICALREF));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGBACKUPTODB", rec.FLGBACKUPTODB));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGWEBPUBLISH", rec.FLGWEBPUBLISH));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGWEBREPORTMNG", rec.FLGWEBREPORTMNG));
                    retVal = cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "insertHeader", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return retVal;
        }

        /// <summary>
        /// Links a group header to the form's company and branch by inserting one NS_RIGHT_BRANCH
        /// row. Success means the identity read back is positive; a null result or a failed
        /// conversion leaves insertedId at 0 and returns false, which makes saveAll roll back.
        /// </summary>
        private bool insertCompanyBranch(SqlConnection conn, SqlTransaction trans, int insertedHeaderId, ref string errStr)
        {
            errStr = string.Empty;
            int insertedId = 0;

            try
            {
                StringBuilder q = new StringBuilder();
                q.AppendLine("INSERT INTO [dbo].[NS_RIGHT_BRANCH]");
                q.AppendLine("(");
                q.AppendLine("    [NSRIGHT_ID]");
                q.AppendLine("   ,[COMPANY]");
                q.AppendLine("   ,[BRANCH]");
                q.AppendLine(")");
                q.AppendLine("VALUES");
                q.AppendLine("(");
                q.AppendLine("    @prmNSRIGHTID");
                q.AppendLine("   ,@prmCOMPANY");
                q.AppendLine("   ,@prmBRANCH");
                q.AppendLine(")");

                // Appending SELECT @@identity to the same batch makes ExecuteScalar return the
                // identity value created by the INSERT in this session.
                q.AppendLine("SELECT @@identity");
                object scalar = null;

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandTimeout = 0;
                    cmd.Transaction = trans;
                    cmd.CommandText = q.ToString();

                    cmd.Parameters.Add(new SqlParameter("@prmNSRIGHTID", insertedHeaderId));
                    cmd.Parameters.Add(new SqlParameter("@prmCOMPANY", m_sirket));
                    cmd.Parameters.Add(new SqlParameter("@prmBRANCH", m_sube));

                    scalar = cmd.ExecuteScalar();
                    if (scalar != null)
                    {
                        try
                        {
                            insertedId = Convert.ToInt32(scalar);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "insertCompanyBranch", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return (insertedId > 0);

        }

        /// <summary>
        /// Inserts a new NS_RIGHT row from rec and returns its identity, or 0 on any failure.
        /// Parameters are bound by name, so their order need not follow the column list. LOGICALREF
        /// is not sent because the database assigns it.
        /// </summary>
        private int insertHeader(SqlConnection conn, SqlTransaction trans, RightDbRec rec, ref string errStr)
        {
            errStr = string.Empty;
            int insertedId = 0;

            try
            {
                StringBuilder q = new StringBuilder();
                q.AppendLine("INSERT INTO [dbo].[NS_RIGHT]");
                q.AppendLine("           ([LGROUPNR]");
                q.AppendLine("           ,[FLGNEWREPORT]");
                q.AppendLine("           ,[FLGEDITREPORT]");
                q.AppendLine("           ,[FLGREFRESH]");
                q.AppendLine("           ,[FLGHIDE]");
                q.AppendLine("           ,[FLGLINKEDDBS]");
                q.AppendLine("           ,[FLGLINKEDTABLES]");
                q.AppendLine("           ,[FLGLOGOMODELS]");
                q.AppendLine("           ,[FLGUDMODELS]");
                q.AppendLine("           ,[FLGTASKS]");
                q.AppendLine("           ,[LRTYP]");
                q.AppendLine("           ,[FLGAREFRESH]");
                q.AppendLine("           ,[FLGTASKOPS]");
                q.AppendLine("           ,[FLGBACKUPTODB]");
                q.AppendLine("           ,[FLGWEBPUBLISH]");
                q.AppendLine("           ,[FLGWEBREPORTMNG]");
                q.AppendLine("           )");
                q.AppendLine("     VALUES");
                q.AppendLine("           (");
                q.AppendLine("           @prmLGROUPNR");
                q.AppendLine("           ,@prmFLGNEWREPORT");
                q.AppendLine("           ,@prmFLGEDITREPORT");
                q.AppendLine("           ,@prmFLGREFRESH");
                q.AppendLine("           ,@prmFLGHIDE");
                q.AppendLine("           ,@prmFLGLINKEDDBS");
                q.AppendLine("           ,@prmFLGLINKEDTABLES");
                q.AppendLine("           ,@prmFLGLOGOMODELS");
                q.AppendLine("           ,@prmFLGUDMODELS");
                q.AppendLine("           ,@prmFLGTASKS");
                q.AppendLine("           ,@prmLRTYP");
                q.AppendLine("           ,@prmFLGAREFRESH");
                q.AppendLine("           ,@prmFLGTASKOPS");
                q.AppendLine("           ,@prmFLGBACKUPTODB");
                q.AppendLine("           ,@prmFLGWEBPUBLISH");
                q.AppendLine("           ,@prmFLGWEBREPORTMNG");
                q.AppendLine("           )");
                q.AppendLine("SELECT @@identity");
                object scalar = null;

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandTimeout = 0;
                    cmd.Transaction = trans;
                    cmd.CommandText = q.ToString();

                    cmd.Parameters.Add(new SqlParameter("@prmLGROUPNR", rec.LGROUPNR));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGNEWREPORT", rec.FLGNEWREPORT));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGEDITREPORT", rec.FLGEDITREPORT));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGREFRESH", rec.FLGREFRESH));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGHIDE", rec.FLGHIDE));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGLINKEDDBS", rec.FLGLINKEDDBS));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGLINKEDTABLES", rec.FLGLINKEDTABLES));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGLOGOMODELS", rec.FLGLOGOMODELS));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGUDMODELS", rec.FLGUDMODELS));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGTASKS", rec.FLGTASKS));
                    cmd.Parameters.Add(new SqlParameter("@prmLRTYP", rec.LRTYP));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGAREFRESH", rec.FLGAREFRESH));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGTASKOPS", rec.FLGTASKOPS));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGBACKUPTODB", rec.FLGBACKUPTODB));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGWEBPUBLISH", rec.FLGWEBPUBLISH));
                    cmd.Parameters.Add(new SqlParameter("@prmFLGWEBREPORTMNG", rec.FLGWEBREPORTMNG));

                    // ExecuteScalar returns the first column of the first result set that has one,
                    // which here is the identity from the trailing SELECT.
                    scalar = cmd.ExecuteScalar();
                    if (scalar != null)
                    {
                        try
                        {
                            insertedId = Convert.ToInt32(scalar);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "insertHeader", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return insertedId;
        }

        /// <summary>
        /// Removes the branch links of this company and branch whose header belongs to logoGrpNr
        /// with the same LRTYP. Links of the same group for other branches or companies stay.
        /// Finding zero rows still counts as success; only an exception returns false.
        /// </summary>
        private bool deleteCompanyBranch(SqlConnection conn, SqlTransaction trans, int logoGrpNr, ref string errStr)
        {
            errStr = string.Empty;
            bool retVal = false;

            try
            {
                StringBuilder q = new StringBuilder();
                q.AppendLine("DELETE FROM [dbo].[NS_RIGHT_BRANCH]");
                q.AppendLine("WHERE [COMPANY]=@prmCOMPANY");
                q.AppendLine(" AND [BRANCH]=@prmBRANCH");
                // ISNULL maps a NULL LRTYP to 0, so headers stored without a type match only when
                // (int)_authType is 0.
                q.AppendLine(" AND ([NSRIGHT_ID] IN (SELECT [LOGICALREF] FROM [dbo].[NS_RIGHT] WHERE [LGROUPNR] = @prmLGROUPNR AND ((ISNULL([LRTYP], 0)) = @prmLRTYP)))");

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandTimeout = 0;
                    cmd.Transaction = trans;
                    cmd.CommandText = q.ToString();

                    cmd.Parameters.Add(new SqlParameter("@prmLGROUPNR", logoGrpNr));
                    cmd.Parameters.Add(new SqlParameter("@prmCOMPANY", m_sirket));
                    cmd.Parameters.Add(new SqlParameter("@prmBRANCH", m_sube));
                    cmd.Parameters.Add(new SqlParameter("@prmLRTYP", (int)_authType));

                    cmd.ExecuteNonQuery();

                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "deleteCompanyBranch", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return retVal;
        }

        /// <summary>
        /// Deletes the RTYPE 3 detail rows of every header with this LGROUPNR, but only for objects
        /// in DORRANOR_VIEWER rows of TYPE 4 whose DATABASENAME equals this company's database id,
        /// so grants for other databases are kept. When the database id is unknown it deletes
        /// nothing and returns true, so the delete chain goes on.
        /// </summary>
        private bool deleteOldReportlLines(SqlConnection conn, SqlTransaction trans, int logoGrpNr, ref string errStr)
        {
            if (m_DorranorDbId <= 0)
            {
                return true;
            }

            errStr = string.Empty;
            bool retVal = false;

            try
            {
                StringBuilder q = new StringBuilder();
                q.AppendLine("DELETE FROM [dbo].[NS_RIGHTDETAIL]");
                q.AppendLine("WHERE ([RTYPE]=@prmRTYPE)");
                q.AppendLine(" AND ([HDRREF] IN (SELECT [LOGICALREF] FROM [dbo].[NS_RIGHT] WHERE ([LGROUPNR] = @prmLGROUPNR)))");
                q.AppendLine(" AND ([ROBJREF] IN (SELECT [ID] FROM [dbo].[DORRANOR_VIEWER] WHERE ([TYPE] = 4) AND (DATABASENAME = @prmDBID)))");

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandTimeout = 0;
                    cmd.Transaction = trans;
                    cmd.CommandText = q.ToString();

                    cmd.Parameters.Add(new SqlParameter("@prmRTYPE", 3));
                    cmd.Parameters.Add(new SqlParameter("@prmLGROUPNR", logoGrpNr));
                    cmd.Parameters.Add(new SqlParameter("@prmDBID", m_DorranorDbId));

                    cmd.ExecuteNonQuery();

                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "deleteOldLines", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return retVal;
        }

        /// <summary>
        /// Deletes the RTYPE 1 detail rows of every header with this LGROUPNR, limited to standard
        /// models whose DATABASE_ID is this company's database id. Like the report delete, it
        /// returns true without deleting when the database id is not known.
        /// </summary>
        private bool deleteOldStandartModelLines(SqlConnection conn, SqlTransaction trans, int logoGrpNr, ref string errStr)
        {
            if (m_DorranorDbId <= 0)
            {
                return true;
            }

            errStr = string.Empty;
            bool retVal = false;

            try
            {
                StringBuilder q = new StringBuilder();
                q.AppendLine("DELETE FROM [dbo].[NS_RIGHTDETAIL]");
                q.AppendLine("WHERE ([RTYPE]=@prmRTYPE)");
                q.AppendLine(" AND ([HDRREF] IN (SELECT [LOGICALREF] FROM [dbo].[NS_RIGHT] WHERE ([LGROUPNR] = @prmLGROUPNR)))");
                q.AppendLine(" AND ([ROBJREF] IN (SELECT [LOGICALREF] FROM [dbo].[DORRANOR_STANDARTMODELS] WHERE (DATABASE_ID = @prmDBID)))");

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandTimeout = 0;
                    cmd.Transaction = trans;
                    cmd.CommandText = q.ToString();

                    cmd.Parameters.Add(new SqlParameter("@prmRTYPE", 1));
                    cmd.Parameters.Add(new SqlParameter("@prmLGROUPNR", logoGrpNr));
                    cmd.Parameters.Add(new SqlParameter("@prmDBID", m_DorranorDbId));

                    cmd.ExecuteNonQuery();

                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "deleteOldLines", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return retVal;
        }

        /// <summary>
        /// Deletes the RTYPE 2 detail rows of every header with this LGROUPNR. No object or
        /// database filter is applied, so this removes all such rows for the id, whatever company
        /// or header type they were saved under.
        /// </summary>
        private bool deleteOldUserDefinedModelLines(SqlConnection conn, SqlTransaction trans, int logoGrpNr, ref string errStr)
        {
            errStr = string.Empty;
            bool retVal = false;

            try
            {
                StringBuilder q = new StringBuilder();
                q.AppendLine("DELETE FROM [dbo].[NS_RIGHTDETAIL]");
                q.AppendLine("WHERE ([RTYPE]=@prmRTYPE)");
                q.AppendLine(" AND ([HDRREF] IN (SELECT [LOGICALREF] FROM [dbo].[NS_RIGHT] WHERE ([LGROUPNR] = @prmLGROUPNR)))");

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandTimeout = 0;
                    cmd.Transaction = trans;
                    cmd.CommandText = q.ToString();

                    cmd.Parameters.Add(new SqlParameter("@prmRTYPE", 2));
                    cmd.Parameters.Add(new SqlParameter("@prmLGROUPNR", logoGrpNr));

                    cmd.ExecuteNonQuery();

                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "deleteOldLines", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return retVal;
        }

        /// <summary>
        /// Deletes the RTYPE 4 detail rows of every header with this LGROUPNR, again without any
        /// object, database or LRTYP filter.
        /// </summary>
        private bool deleteOldWebReportLines(SqlConnection conn, SqlTransaction trans, int logoGrpNr, ref string errStr)
        {
            errStr = string.Empty;
            bool retVal = false;

            try
            {
                StringBuilder q = new StringBuilder();
                q.AppendLine("DELETE FROM [dbo].[NS_RIGHTDETAIL]");
                q.AppendLine("WHERE ([RTYPE]=@prmRTYPE)");
                q.AppendLine(" AND ([HDRREF] IN (SELECT [LOGICALREF] FROM [dbo].[NS_RIGHT] WHERE ([LGROUPNR] = @prmLGROUPNR)))");

                using (SqlCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandTimeout = 0;
                    cmd.Transaction = trans;
                    cmd.CommandText = q.ToString();

                    cmd.Parameters.Add(new SqlParameter("@prmRTYPE", 4));
                    cmd.Parameters.Add(new SqlParameter("@prmLGROUPNR", logoGrpNr));

                    cmd.ExecuteNonQuery();

                    retVal = true;
                }
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "deleteOldLines", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return retVal;
        }

        /// <summary>
        /// Runs the deletes in a fixed chain: user-defined models, reports, standard models, web
        /// reports, then the branch link for a group. The chain stops at the first step that
        /// returns false, and errStr then holds that step's error. Rows already deleted are undone
        /// only because saveAll rolls the shared transaction back.
        /// </summary>
        private bool deleteOldLines(SqlConnection conn, SqlTransaction trans, int logoGrpNr, ref string errStr)
        {
            errStr = string.Empty;
            bool retVal = deleteOldUserDefinedModelLines(conn, trans, logoGrpNr, ref errStr);
            if (retVal)
            {
                retVal = deleteOldReportlLines(conn, trans, logoGrpNr, ref errStr);

                if (retVal)
                {
                    retVal = deleteOldStandartModelLines(conn, trans, logoGrpNr, ref errStr);

                    if (retVal)
                    {
                        retVal = deleteOldWebReportLines(conn, trans, logoGrpNr, ref errStr);

                        if (_authType == AuthType.Group && retVal)
                        {
                            retVal = deleteCompanyBranch(conn, trans, logoGrpNr, ref errStr);
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes one NS_RIGHTDETAIL row per list entry with a single prepared command whose four
        /// parameter values are replaced on each pass. A null or empty list still returns true, so
        /// a save that grants nothing writes only the header. The first failing row stops the loop
        /// and returns false, and saveAll then rolls back any rows already inserted.
        /// </summary>
        private bool insertLines(SqlConnection conn, SqlTransaction trans, List<RightDetailDbRec> rDetailList, ref string errStr)
        {
            errStr = string.Empty;
            bool retVal = false;

            try
            {
                if (rDetailList != null && rDetailList.Count > 0)
                {
                    StringBuilder q = new StringBuilder();
                    q.AppendLine("INSERT INTO [dbo].[NS_RIGHTDETAIL]");
                    q.AppendLine("           ([HDRREF]");
                    q.AppendLine("           ,[RTYPE]");
                    q.AppendLine("           ,[ROBJREF]");
                    q.AppendLine("           ,[HASRIGHT])");
                    q.AppendLine("     VALUES");
                    q.AppendLine("       (@prmHDRREF, @prmRTYPE, @prmROBJREF, @prmHASRIGHT)");

                    // All four parameters are typed BigInt, so the int values set on each pass are
                    // sent as 64-bit values whatever width the record fields have.
                    SqlParameter prm1 = new SqlParameter("@prmHDRREF", SqlDbType.BigInt);
                    SqlParameter prm2 = new SqlParameter("@prmRTYPE", SqlDbType.BigInt);
                    SqlParameter prm3 = new SqlParameter("@prmROBJREF", SqlDbType.BigInt);
                    SqlParameter prm4 = new SqlParameter("@prmHASRIGHT", SqlDbType.BigInt);

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandTimeout = 0;
                        cmd.Transaction = trans;
                        cmd.CommandText = q.ToString();

                        cmd.Parameters.Add(prm1);
                        cmd.Parameters.Add(prm2);
                        cmd.Parameters.Add(prm3);
                        cmd.Parameters.Add(prm4);

                        foreach (RightDetailDbRec rec in rDetailList)
                        {
                            prm1.Value = rec.HDRREF;
                            prm2.Value = rec.RTYPE;
                            prm3.Value = rec.ROBJREF;
                            prm4.Value = rec.HASRIGHT;

                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                retVal = true;
            }
            catch (Exception ex)
            {
                logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "insertLines", ex);
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return retVal;
        }

        /// <summary>
        /// Builds the header to save from the form: the stored LOGICALREF (0 for a new header), the
        /// SSO id as LGROUPNR, and the user/group type as LRTYP. A checked box sets its flag to 1;
        /// an unchecked box leaves the value that new RightDbRec() gives the field.
        /// </summary>
        private RightDbRec getHeaderRecFromUI()
        {
            RightDbRec rec = new RightDbRec();

            rec.LOGICALREF = m_RightHeaderRef;
            rec.LGROUPNR = m_userSsoId;
            rec.LRTYP = (int)_authType;

            if (chkFLGNEWREPORT.Checked) { rec.FLGNEWREPORT = 1; }
            if (chkFLGEDITREPORT.Checked) { rec.FLGEDITREPORT = 1; }
            if (chkFLGREFRESH.Checked) { rec.FLGREFRESH = 1; }
            if (chkFLGLINKEDDBS.Checked) { rec.FLGLINKEDDBS = 1; }
            if (chkFLGLINKEDTABLES.Checked) { rec.FLGLINKEDTABLES = 1; }
            if (chkFLGLOGOMODELS.Checked) { rec.FLGLOGOMODELS = 1; }
            if (chkFLGUDMODELS.Checked) { rec.FLGUDMODELS = 1; }
            if (chkFLGTASKS.Checked) { rec.FLGTASKS = 1; }

            if (chkFLGAREFRESH.Checked) { rec.FLGAREFRESH = 1; }
            if (chkFLGTASKOPS.Checked) { rec.FLGTASKOPS = 1; }

            if (chkFLGBACKUPTODB.Checked) { rec.FLGBACKUPTODB = 1; }
            if (chkFLGWEBPUBLISH.Checked) { rec.FLGWEBPUBLISH = 1; }
            if (chkFLGWEBREPORTMNG.Checked) { rec.FLGWEBREPORTMNG = 1; }

            return rec;
        }

        /// <summary>
        /// Saves the whole form in one transaction and returns true only if it committed. The old
        /// details go first, then the header, because every new detail row needs the header id. For
        /// example, with header 17 existing, two checked standard models and one granted web
        /// report, the header is updated and three rows with HDRREF 17 are inserted (RTYPE 1, 1 and
        /// 4); a group also gets a new branch link.
        /// </summary>
        private bool saveAll(ref string errStr)
        {
            errStr = string.Empty;

            // The constructor already rejects 0, so this only guards a field that was later set to
            // 0.
            if (m_userSsoId == 0)
            {
                return false;
            }

            bool retVal = false;

            using (SqlConnection conn = new SqlConnection(connStr))
            {
                conn.Open();
                SqlTransaction trans = conn.BeginTransaction();
                try
                {
                    retVal = false;
                    // Every later step depends on the deletes succeeding; if any delete fails,
                    // nothing new is written and retVal stays false, which leads to the rollback
                    // below.
                    if (deleteOldLines(conn, trans, m_userSsoId, ref errStr))
                    {
                        ///header
                        RightDbRec hdrRec = getHeaderRecFromUI();
                        int rightHeaderRef = saveHeader(conn, trans, hdrRec, ref errStr);

                        // A header id of 0 means the update or insert failed; detail rows are then
                        // skipped and the transaction is rolled back.
                        if (rightHeaderRef > 0)
                        {
                            List<RightDetailDbRec> dataForSave = new List<RightDetailDbRec>();

                            if (dsUserDefinedModels != null && dsUserDefinedModels.Count > 0)
                            {
                                foreach (DynamicModelAuthRec item in dsUserDefinedModels)
                                {
                                    // Items with RPG_TYPE "1" are skipped even when checked, so
                                    // checking them in the tree, or selecting all, never stores a
                                    // grant for them.
                                    if (item.RPG_TYPE == "1")
                                    {
                                        continue;
                                    }

                                    if (item.chk)
                                    {
                                        RightDetailDbRec rec = new RightDetailDbRec();
                                        rec.HDRREF = rightHeaderRef;
                                        // RPG_REF is converted with Convert.ToInt32; a value that
                                        // does not convert throws, and the outer catch rolls back
                                        // the whole save.
                                        rec.ROBJREF = Convert.ToInt32(item.RPG_REF);
                                        rec.RTYPE = 2;
                                        rec.HASRIGHT = 1;

                                        dataForSave.Add(rec);
                                    }
                                }
                            }

                            if (dsStandartModels != null && dsStandartModels.Count > 0)
                            {
                                foreach (StandartModelAuthRec item in dsStandartModels)
                                {
                                    if (item.chk)
                                    {
                                        RightDetailDbRec rec = new RightDetailDbRec();
                                        rec.HDRREF = rightHeaderRef;
                                        rec.ROBJREF = Convert.ToInt32(item.LOGICALREF);
                                        rec.RTYPE = 1;
                                        rec.HASRIGHT = 1;

                                        dataForSave.Add(rec);
                                    }
                                }
                            }

                            if (dsReports != null && dsReports.Count > 0)
                            {
                                foreach (ReportAuthRec item in dsReports)
                                {
                                    if (item.chk)
                                    {
                                        RightDetailDbRec rec = new RightDetailDbRec();
                                        rec.HDRREF = rightHeaderRef;
                                        rec.ROBJREF = Convert.ToInt32(item.LOGICALREF);
                                        rec.RTYPE = 3;
                                        rec.HASRIGHT = 1;

                                        dataForSave.Add(rec);
                                    }
                                }
                            }

                            if (_webReports != null && _webReports.Count > 0)
                            {
                                // Only records with HasRight set are stored. The select and
                                // deselect buttons never change folder records, so a folder is
                                // saved only if its HasRight was already true when loaded.
                                List<WebReportRec> addedReports = _webReports.FindAll(p => p.HasRight == true);
                                foreach (WebReportRec item in addedReports)
                                {
                                    RightDetailDbRec rec = new RightDetailDbRec();
                                    rec.HDRREF = rightHeaderRef;
                                    rec.ROBJREF = Convert.ToInt32(item.ReportId);
                                    rec.RTYPE = 4;
                                    rec.HASRIGHT = 1;

                                    dataForSave.Add(rec);
                                }
                            }

                            if (insertLines(conn, trans, dataForSave, ref errStr))
                            {
                                retVal = true;
                            }

                            // Only groups are tied to a company and branch; for a user the save
                            // ends after the detail rows.
                            if (retVal && _authType == AuthType.Group)
                            {
                                ///bu sefer sube de ekliyelim
                                retVal = insertCompanyBranch(conn, trans, rightHeaderRef, ref errStr);
                            }
                        }
                    }

                    // Commit happens only when every step succeeded, so the tables never keep a
                    // cleared detail set without the new header and details.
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
                    // An exception raised in any step is logged and the transaction rolled back;
                    // errStr keeps whatever the steps had written.
                    logUtil.Error(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType, "saveAll", ex);
                    trans.Rollback();
                }

                conn.Close();
            }

            return retVal;
        }

        /// <summary>
        /// Picks the tree icon for a user-defined model from its RPG_TYPE: "1" uses image 0, "6"
        /// image 2, and any other number image 1. Convert.ToInt32 on a non-numeric RPG_TYPE would
        /// throw here.
        /// </summary>
        private void treeListDyn_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if (e != null && e.Node != null)
            {
                object objRec = e.Node.TreeList.GetDataRecordByNode(e.Node);
                if (objRec != null)
                {
                    if (objRec is DynamicModelAuthRec)
                    {
                        int kind = Convert.ToInt32(((DynamicModelAuthRec)objRec).RPG_TYPE);
                        switch (kind)
                        {
                            case 1:
                                e.NodeImageIndex = 0;
                                break;
                            case 6:
                                e.NodeImageIndex = 2;
                                break;
                            default:
                                e.NodeImageIndex = 1;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// PostEditor pushes the check-box value into the bound StandartModelAuthRec at once, so
        /// chk is already current if Save is pressed while the cell is still being edited.
        /// </summary>
        private void repItemCheckEdtSMRight_EditValueChanged(object sender, EventArgs e)
        {
            gridViewLogoModels.PostEditor();
        }

        /// <summary>
        /// Same as for the standard models: this commits the report check box to its ReportAuthRec
        /// straight away.
        /// </summary>
        private void repItemCheckEdtRepRight_EditValueChanged(object sender, EventArgs e)
        {
            gridViewReports.PostEditor();
        }

        /// <summary>
        /// Reloads the header flags and the four lists for the current user or group, company and
        /// branch. m_RightHeaderRef is reset first, so if no header is found the next save inserts
        /// a new one instead of updating a stale id. The lists for standard models and reports use
        /// m_DorranorDbId, so the Load handler must look it up before calling this.
        /// </summary>
        private void LoadData()
        {
            m_RightHeaderRef = 0;

            if (m_userSsoId == 0)
            {
                return;
            }

            string errStr = string.Empty;

            // The Dorlevel licence decides whether the web publish option can be changed at all;
            // without it the box is disabled.
            bool dorlevelLicence = NavLicenseHelper.CheckDorlevelLicence(AppGlobal._appPath);
            chkFLGWEBPUBLISH.Enabled = dorlevelLicence;

            ///grp yetkisi verilmiş mi ???
            RightDbRec rec = AuthHelper.readHeaderFromDb(ErpType.Dorlevel, _authType, m_userSsoId, m_sirket, m_sube, ref errStr);
            if (rec != null)
            {
                m_RightHeaderRef = rec.LOGICALREF;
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
                chkFLGBACKUPTODB.Checked = (rec.FLGBACKUPTODB > 0);
                // Both web flags load checked only with the licence, so a stored flag of 1 without
                // the licence shows unchecked and is saved as unchecked next time. WEBREPORTMNG is
                // set after WEBPUBLISH because chkFLGWEBPUBLISH_CheckedChanged clears the
                // management box whenever publish is unchecked.
                chkFLGWEBPUBLISH.Checked = (dorlevelLicence && rec.FLGWEBPUBLISH > 0);
                chkFLGWEBREPORTMNG.Checked = (dorlevelLicence && rec.FLGWEBREPORTMNG > 0);
            }

            ///standart modeller
            dsStandartModels = AuthHelper.getStandartModelAuthList(ErpType.Dorlevel, _authType, m_userSsoId, m_DorranorDbId, m_sirket, m_sube);
            // Replacing an empty list with null leaves the grid with no data source; the select
            // buttons then find no rows and saveAll skips the list.
            if (dsStandartModels != null && dsStandartModels.Count <= 0)
            {
                dsStandartModels = null;
            }
            gridControlLogoModels.DataSource = dsStandartModels;

            ///raporlar
            dsReports = AuthHelper.getReportAuthList(ErpType.Dorlevel, _authType, m_userSsoId, m_DorranorDbId, m_sirket, m_sube);
            if (dsReports != null && dsReports.Count <= 0)
            {
                dsReports = null;
            }
            gridControlReports.DataSource = dsReports;

            ///dinamik
            dsUserDefinedModels = AuthHelper.getUserDefinedModelsForAuth(ErpType.Dorlevel, _authType, m_userSsoId, m_sirket, m_sube);
            if (dsUserDefinedModels != null && dsUserDefinedModels.Count <= 0)
            {
                dsUserDefinedModels = null;
            }
            treeListUDModels.DataSource = dsUserDefinedModels;

            // Expanding all nodes shows every user-defined model at once; it is skipped when there
            // is nothing bound.
            if (treeListUDModels.DataSource != null)
            {
                treeListUDModels.ExpandAll();
            }

            // The web report list is bound even when empty. That is why the web report buttons
            // test Count before acting.
            _webReports = AuthHelper.GetWebReports(ErpType.Dorlevel, _authType, m_userSsoId, m_sirket, m_sube);
            treeListWebReports.DataSource = _webReports;

            if (treeListWebReports.DataSource != null)
            {
                // Drag and drop is switched off so users cannot move report nodes between folders
                // in this tree.
                treeListWebReports.OptionsDragAndDrop.DragNodesMode = DragNodesMode.None;
                treeListWebReports.ExpandAll();
            }
        }

        /// <summary>
        /// Prepares the form before any data is shown: it localizes the captions, initializes the
        /// library from the executable's folder, and builds the connection string from
        /// AppGlobal.appDBInfo. It then checks the user (in user mode) and the company, throwing
        /// ArgumentException on a bad value, finds the database id, sets the title, enables editing
        /// and calls LoadData.
        /// </summary>
        private void frmNSGroupAuth_Load(object sender, EventArgs e)
        {
            LocalizationHelper.localizeForm(this);

            if (!AppGlobal.initLokumLib(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)))
            {
                AppGlobal.ShowError("error reading dbconfig !");
                this.Close();
            }

            connStr = string.Format("Data Source={0};Initial Catalog={1};Persist Security Info=True;User ID={2};Password={3}",
               AppGlobal.appDBInfo.SqlServerName, AppGlobal.appDBInfo.DbName, AppGlobal.appDBInfo.UserName, AppGlobal.appDBInfo.Password);

            if (_authType == AuthType.User)
            {
                // Only user mode has a name to look up; an empty result means the SSO id matched
                // no usable USERNAME, and loading stops with an exception.
                m_userSsoName = getSsoUserNm(m_userSsoId);
                if (string.IsNullOrWhiteSpace(m_userSsoName))
                {
                    throw new ArgumentException("Sso id hatalı!");
                }
            }

            if (!CompanyExistInDorlevel(m_sirket))
            {
                throw new ArgumentException("Şirket hatalı!");
            }

            // -1 here makes the report and standard-model deletes in saveAll no-ops, while the
            // user-defined model and web report deletes still run.
            m_DorranorDbId = getDorranorDbId(m_sirket);

            // Example titles: a group for company "A" adds " (A)", while user "bob" adds "
            // (bob-A)".
            if (_authType == AuthType.Group)
            {
                this.Text = this.Text + string.Format(" ({0})", m_sirket);
            }
            else
            {
                this.Text = this.Text + string.Format(" ({0}-{1})", m_userSsoName, m_sirket);
            }

            xtraTabCtrl.Enabled = true;
            btnSv.Enabled = true;

            LoadData();
        }

        /// <summary>
        /// Marks as checked each StandartModelAuthRec the grid view returns for row handles 0
        /// through DataRowCount-1. The records are changed directly, so RefreshDataSource is needed
        /// to repaint the check boxes.
        /// </summary>
        private void btnSAllLogoModels_Click(object sender, EventArgs e)
        {
            if (gridViewLogoModels.DataRowCount > 0)
            {
                for (int i = 0; i < gridViewLogoModels.DataRowCount; i++)
                {
                    object dtRow = gridViewLogoModels.GetRow(i);

                    if (dtRow != null && dtRow is StandartModelAuthRec)
                    {
                        ((StandartModelAuthRec)dtRow).chk = true;
                    }
                }

                gridControlLogoModels.RefreshDataSource();
            }
        }

        /// <summary>
        /// Clears chk on the same records the view exposes, then refreshes the grid so the change
        /// shows.
        /// </summary>
        private void btnDAllLogoModels_Click(object sender, EventArgs e)
        {
            if (gridViewLogoModels.DataRowCount > 0)
            {
                for (int i = 0; i < gridViewLogoModels.DataRowCount; i++)
                {
                    object dtRow = gridViewLogoModels.GetRow(i);

                    if (dtRow != null && dtRow is StandartModelAuthRec)
                    {
                        ((StandartModelAuthRec)dtRow).chk = false;
                    }
                }

                gridControlLogoModels.RefreshDataSource();
            }
        }

        /// <summary>
        /// Marks each ReportAuthRec the report view exposes as checked and refreshes the grid.
        /// </summary>
        private void btnSAllReports_Click(object sender, EventArgs e)
        {
            if (gridViewReports.DataRowCount > 0)
            {
                for (int i = 0; i < gridViewReports.DataRowCount; i++)
                {
                    object dtRow = gridViewReports.GetRow(i);

                    if (dtRow != null && dtRow is ReportAuthRec)
                    {
                        ((ReportAuthRec)dtRow).chk = true;
                    }
                }

                gridControlReports.RefreshDataSource();
            }
        }

        /// <summary>
        /// Clears chk on each ReportAuthRec the report view exposes and refreshes the grid.
        /// </summary>
        private void btnDAllReports_Click(object sender, EventArgs e)
        {
            if (gridViewReports.DataRowCount > 0)
            {
                for (int i = 0; i < gridViewReports.DataRowCount; i++)
                {
                    object dtRow = gridViewReports.GetRow(i);

                    if (dtRow != null && dtRow is ReportAuthRec)
                    {
                        ((ReportAuthRec)dtRow).chk = false;
                    }
                }

                gridControlReports.RefreshDataSource();
            }
        }

        /// <summary>
        /// Checks every user-defined model in the list, not just visible nodes, including RPG_TYPE
        /// "1" items that saveAll later ignores.
        /// </summary>
        private void btnSAllUdModels_Click(object sender, EventArgs e)
        {
            if (dsUserDefinedModels != null && dsUserDefinedModels.Count > 0)
            {
                foreach (DynamicModelAuthRec item in dsUserDefinedModels)
                {
                    item.chk = true;
                }

                treeListUDModels.RefreshDataSource();
            }
        }

        /// <summary>
        /// Unchecks every user-defined model in the list and refreshes the tree.
        /// </summary>
        private void btnDAllUdModels_Click(object sender, EventArgs e)
        {
            if (dsUserDefinedModels != null && dsUserDefinedModels.Count > 0)
            {
                foreach (DynamicModelAuthRec item in dsUserDefinedModels)
                {
                    item.chk = false;
                }

                treeListUDModels.RefreshDataSource();
            }
        }

        /// <summary>
        /// Commits the tree's check-box edit to its DynamicModelAuthRec at once, so chk is current
        /// when saving.
        /// </summary>
        private void repositoryItemChkEdtUdModels_EditValueChanged(object sender, EventArgs e)
        {
            treeListUDModels.PostEditor();
        }

        private void treeListUDModels_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Closes the shared base connection that getSsoUserNm, CompanyExistInDorlevel and
        /// getDorranorDbId query through.
        /// </summary>
        private void frmNSGroupAuth_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppGlobal.closeBaseConnection();
        }

        /// <summary>
        /// Returns the USERNAME of the SSO user with this id, passed through nstutl.GetTxt, or an
        /// empty string when the id is 0, no row matches, the column is NULL or the name is blank.
        /// The Load handler treats an empty result as an invalid id.
        /// </summary>
        private string getSsoUserNm(int ssoUsrId)
        {
            if (ssoUsrId == 0)
            {
                return string.Empty;
            }

            string retVal = string.Empty;
            string errStr = string.Empty;

            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection("SELECT [USERNAME] FROM [DORLEVEL].[dbo].[SSOUSER] WITH(NOLOCK) where [ID]=@IDPRM", new SqlParameter[] { new SqlParameter("@IDPRM", ssoUsrId) }, 0, ref errStr))
            {
                if ((dt != null) && (dt.Rows != null) && (dt.Rows.Count > 0))
                {
                    DataRow row = dt.Rows[0];
                    if (row["USERNAME"] != System.DBNull.Value)
                    {
                        string ufname = Convert.ToString(row["USERNAME"]);
                        if (!string.IsNullOrWhiteSpace(ufname))
                        {
                            retVal = nstutl.GetTxt(ufname);
                        }
                    }
                }
            }

            return retVal;
        }


        /// <summary>
        /// True only when SIRKETLER30 has a row whose SIRKET equals companyNm. A failed query that
        /// returns no table also yields false, so a database error shows up as an unknown company.
        /// </summary>
        private bool CompanyExistInDorlevel(string companyNm)
        {
            if (string.IsNullOrWhiteSpace(companyNm))
            {
                return false;
            }

            bool retVal = false;
            string errStr = string.Empty;

            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection("SELECT [SIRKET] FROM [DORLEVEL].[dbo].[SIRKETLER30] WITH(NOLOCK) where [SIRKET]=@SIRKETPRM", new SqlParameter[] { new SqlParameter("@SIRKETPRM", companyNm) }, 0, ref errStr))
            {
                retVal = ((dt != null) && (dt.Rows != null) && (dt.Rows.Count > 0));
            }

            return retVal;
        }


        /// <summary>
        /// Looks up the ID of the DORRANOR_DATABASES row with PRODTYPE 32 whose DBNAME equals the
        /// company name, taking the first row if several match. A blank name, no row, a NULL ID or
        /// a value that does not convert all yield -1.
        /// </summary>
        private int getDorranorDbId(string companyNm)
        {
            if (string.IsNullOrWhiteSpace(companyNm))
            {
                return -1;
            }

            int retVal = -1;
            string errStr = string.Empty;

            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection("SELECT [ID] FROM [DORLEVEL].[dbo].[DORRANOR_DATABASES] WITH(NOLOCK) where ([PRODTYPE]=32) AND ([DBNAME]=@DBNAMEPRM)", new SqlParameter[] { new SqlParameter("@DBNAMEPRM", companyNm) }, 0, ref errStr))
            {
                if ((dt != null) && (dt.Rows != null) && (dt.Rows.Count > 0))
                {
                    DataRow row = dt.Rows[0];
                    if (row["ID"] != System.DBNull.Value)
                    {
                        try
                        {
                            retVal = Convert.ToInt32(row["ID"]);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// On failure the localized message and errStr are shown and the form stays open, so the
        /// user can change the selection and try again; only a successful save closes the form.
        /// </summary>
        private void btnSv_Click(object sender, EventArgs e)
        {
            string errStr = string.Empty;
            if (!saveAll(ref errStr))
            {
                AppGlobal.ShowError(LocalizationHelper.localize("FrmNSGroupAuth_NotRecorded") + " " + Environment.NewLine + errStr);
                return;
            }

            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Grants every web report, skipping records with ReportId 0 so folder nodes keep their
        /// HasRight value, and refreshes the tree.
        /// </summary>
        private void btnSelectAllWebReports_Click(object sender, System.EventArgs e)
        {
            if (_webReports != null && _webReports.Count > 0)
            {
                List<ValvaTia.Helper.WebReportRec> reports = _webReports.FindAll(p => p.ReportId != 0);
                foreach (WebReportRec item in reports)
                {
                    item.HasRight = true;
                }

                treeListWebReports.RefreshDataSource();
            }
        }

        /// <summary>
        /// Revokes every web report with a nonzero ReportId; folder records are left unchanged.
        /// </summary>
        private void btnDeselectAllWebReports_Click(object sender, System.EventArgs e)
        {
            if (_webReports != null && _webReports.Count > 0)
            {
                List<ValvaTia.Helper.WebReportRec> reports = _webReports.FindAll(p => p.ReportId != 0);
                foreach (WebReportRec item in reports)
                {
                    item.HasRight = false;
                }

                treeListWebReports.RefreshDataSource();
            }
        }

        /// <summary>
        /// Commits the web report check box to its WebReportRec at once, so HasRight is current
        /// when saving.
        /// </summary>
        private void repItemWebReportRightSelection_EditValueChanged(object sender, EventArgs e)
        {
            treeListWebReports.PostEditor();
        }

        /// <summary>
        /// A record with ReportId 0 and a blank ReportName is a folder; the same test is used in
        /// NodeCellStyle, so the rows with no check box are exactly the rows drawn greyed out.
        /// </summary>
        private void treeListWebReports_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column.FieldName == "HasRight")
            {
                WebReportRec nodeRec = GetWebReportNode(e.Node);
                if (nodeRec.ReportId == 0 && string.IsNullOrWhiteSpace(nodeRec.ReportName))
                {
                    e.RepositoryItem = new RepositoryItem();//this is for deleting the check box which is checkedit repositiory item in NODES
                }
            }
        }

        /// <summary>
        /// Folder rows get a pale background and grey text, and their FolderName cell is also bold.
        /// Report rows keep the default look.
        /// </summary>
        private void treeListWebReports_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            WebReportRec nodeRec = GetWebReportNode(e.Node);
            if (nodeRec.ReportId == 0 && string.IsNullOrWhiteSpace(nodeRec.ReportName))
            {
                if (e.Column.FieldName == "FolderName")
                {
                    e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
                }

                e.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 253);
                e.Appearance.ForeColor = System.Drawing.Color.DimGray;
            }
        }

        /// <summary>
        /// For report rows the FolderName column shows the report's name: a record with ReportId 7
        /// and ReportName "Sales" displays "Sales", while folder rows keep their folder text.
        /// </summary>
        private void treeListWebReports_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "FolderName")
            {
                WebReportRec nodeRec = GetWebReportNode(e.Node);
                if (nodeRec.ReportId > 0 && !string.IsNullOrWhiteSpace(nodeRec.ReportName))
                {
                    e.DisplayText = nodeRec.ReportName;
                }
            }
        }

        /// <summary>
        /// Casts the node's bound record to WebReportRec; every record in this tree comes from
        /// _webReports.
        /// </summary>
        private WebReportRec GetWebReportNode(TreeListNode node)
        {
            return (WebReportRec)treeListWebReports.GetDataRecordByNode(node);
        }

        /// <summary>
        /// Web report management depends on web publishing. Unchecking publish disables and clears
        /// the management box, so the header is never saved with management set but publishing
        /// unset through this form.
        /// </summary>
        private void chkFLGWEBPUBLISH_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit chk = (CheckEdit)sender;
            chkFLGWEBREPORTMNG.Enabled = chk.Checked;
            if (chk.Checked == false)
            {
                chkFLGWEBREPORTMNG.Checked = false;
            }
        }
    }
}
