using ValvaTia.Auth;
using ValvaTia.Shared.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace ValvaTia.Helper
{
    public class AuthHelper
    {
        /// <summary>
        /// Returns defaultVal for any text Convert.ToInt32 rejects, such as non-numeric text or a
        /// value outside the Int32 range. Valid text like "12" gives 12.
        /// </summary>
        private static int StrToIntDefInternal(string value, int defaultVal)
        {
            try
            {
                return Convert.ToInt32(value);
            }
            catch (Exception) { }
            return defaultVal;
        }

        /// <summary>
        /// Reads the NS_RIGHT header row for a user group and right type, plus company and branch
        /// for Logo clients. Returns null when no row matches. Errors are reported through errStr
        /// rather than thrown.
        /// </summary>
        public static RightDbRec readHeaderFromDb(ErpType erpType, AuthType authType, int logoGrpNr, string company, int branchCode, ref string errStr)
        {
            errStr = string.Empty;
            RightDbRec retVal = null;
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(@"SELECT NSR.[LOGICALREF]");
                sbQuery.AppendLine(@"      ,NSR.[LGROUPNR]");
                sbQuery.AppendLine(@"      ,NSR.[FLGNEWREPORT]");
                sbQuery.AppendLine(@"      ,NSR.[FLGEDITREPORT]");
                sbQuery.AppendLine(@"      ,NSR.[FLGREFRESH]");
                sbQuery.AppendLine(@"      ,NSR.[FLGHIDE]");
                sbQuery.AppendLine(@"      ,NSR.[FLGLINKEDDBS]");
                sbQuery.AppendLine(@"      ,NSR.[FLGLINKEDTABLES]");
                sbQuery.AppendLine(@"      ,NSR.[FLGLOGOMODELS]");
                sbQuery.AppendLine(@"      ,NSR.[FLGUDMODELS]");
                sbQuery.AppendLine(@"      ,NSR.[FLGTASKS]");
                sbQuery.AppendLine(@"      ,NSR.[LRTYP]");
                sbQuery.AppendLine(@"      ,NSR.[FLGAREFRESH]");
                sbQuery.AppendLine(@"      ,NSR.[FLGTASKOPS]");
                sbQuery.AppendLine(@"      ,NSR.[FLGTUIK]");
                sbQuery.AppendLine(@"      ,NSR.[FLGFIRMTRAN]");
                sbQuery.AppendLine(@"      ,NSR.[FLGBACKUPTODB]");
                sbQuery.AppendLine(@"      ,NSR.[FLGWEBPUBLISH]");
                sbQuery.AppendLine(@"      ,NSR.[FLGWEBREPORTMNG]");
                sbQuery.AppendLine(@"  FROM [dbo].[NS_RIGHT] NSR");
                // This test must stay identical to the one guarding @prmCOMPANY and @prmBRANCH
                // below. Otherwise the query would reference parameters that were never supplied.
                if ((erpType == ErpType.Logo) && (authType == AuthType.Client))
                {
                    sbQuery.AppendLine(@"INNER JOIN [dbo].[NS_RIGHT_BRANCH] NSRB ON NSRB.NSRIGHT_ID = NSR.LOGICALREF");
                    sbQuery.AppendLine(@"WHERE (NSR.[LGROUPNR] =  @prmLGROUPNR)");
                    // ISNULL makes a header with a NULL LRTYP match only when (int)authType is 0.
                    sbQuery.AppendLine(@"   AND ((ISNULL(NSR.[LRTYP], 0)) = @prmLRTYP)");
                    sbQuery.AppendLine(@"   AND NSRB.[COMPANY] = @prmCOMPANY");
                    sbQuery.AppendLine(@"   AND NSRB.[BRANCH] = @prmBRANCH");
                }
                else
                {
                    sbQuery.AppendLine(@"WHERE (NSR.[LGROUPNR] = @prmLGROUPNR)");
                    sbQuery.AppendLine(@"   AND ((ISNULL(NSR.[LRTYP], 0)) = @prmLRTYP)");
                }
                List<SqlParameter> commandParms = new List<SqlParameter>();

                commandParms.Add(new SqlParameter("@prmLGROUPNR", logoGrpNr));
                commandParms.Add(new SqlParameter("@prmLRTYP", (int)authType));

                if ((erpType == ErpType.Logo) && (authType == AuthType.Client))
                {
                    commandParms.Add(new SqlParameter("@prmCOMPANY", company));
                    commandParms.Add(new SqlParameter("@prmBRANCH", branchCode));
                }

                DataTable dtResult = AppGlobal.GetDataTableOfQueryFromBaseConnection(sbQuery.ToString(), commandParms.ToArray(), 0, ref errStr);

                if (dtResult != null && dtResult.Rows != null && dtResult.Rows.Count > 0)
                {
                    // Only the first matching row is used. If several headers match, which one
                    // wins depends on the order SQL Server returns them.
                    DataRow dr = dtResult.Rows[0];
                    retVal = new RightDbRec();

                    // A DBNull column is skipped, so that property keeps whatever RightDbRec
                    // initialises it to.
                    if (dr["LOGICALREF"] != null && dr["LOGICALREF"] != DBNull.Value)
                    {
                        retVal.LOGICALREF = Convert.ToInt32(dr["LOGICALREF"]);
                    }

                    if (dr["LGROUPNR"] != null && dr["LGROUPNR"] != DBNull.Value)
                    {
                        retVal.LGROUPNR = Convert.ToInt32(dr["LGROUPNR"]);
                    }

                    if (dr["FLGNEWREPORT"] != null && dr["FLGNEWREPORT"] != DBNull.Value)
                    {
                        retVal.FLGNEWREPORT = Convert.ToInt32(dr["FLGNEWREPORT"]);
                    }

                    if (dr["FLGEDITREPORT"] != null && dr["FLGEDITREPORT"] != DBNull.Value)
                    {
                        retVal.FLGEDITREPORT = Convert.ToInt32(dr["FLGEDITREPORT"]);
                    }

                    if (dr["FLGREFRESH"] != null && dr["FLGREFRESH"] != DBNull.Value)
                    {
                        retVal.FLGREFRESH = Convert.ToInt32(dr["FLGREFRESH"]);
                    }

                    if (dr["FLGHIDE"] != null && dr["FLGHIDE"] != DBNull.Value)
                    {
                        retVal.FLGHIDE = Convert.ToInt32(dr["FLGHIDE"]);
                    }

                    if (dr["FLGLINKEDDBS"] != null && dr["FLGLINKEDDBS"] != DBNull.Value)
                    {
                        retVal.FLGLINKEDDBS = Convert.ToInt32(dr["FLGLINKEDDBS"]);
                    }

                    if (dr["FLGLINKEDTABLES"] != null && dr["FLGLINKEDTABLES"] != DBNull.Value)
                    {
                        retVal.FLGLINKEDTABLES = Convert.ToInt32(dr["FLGLINKEDTABLES"]);
                    }

                    if (dr["FLGLOGOMODELS"] != null && dr["FLGLOGOMODELS"] != DBNull.Value)
                    {
                        retVal.FLGLOGOMODELS = Convert.ToInt32(dr["FLGLOGOMODELS"]);
                    }

                    if (dr["FLGUDMODELS"] != null && dr["FLGUDMODELS"] != DBNull.Value)
                    {
                        retVal.FLGUDMODELS = Convert.ToInt32(dr["FLGUDMODELS"]);
                    }

                    if (dr["FLGTASKS"] != null && dr["FLGTASKS"] != DBNull.Value)
                    {
                        retVal.FLGTASKS = Convert.ToInt32(dr["FLGTASKS"]);
                    }

                    if (dr["LRTYP"] != null && dr["LRTYP"] != DBNull.Value)
                    {
                        retVal.LRTYP = Convert.ToInt32(dr["LRTYP"]);
                    }

                    if (dr["FLGAREFRESH"] != null && dr["FLGAREFRESH"] != DBNull.Value)
                    {
                        retVal.FLGAREFRESH = Convert.ToInt32(dr["FLGAREFRESH"]);
                    }

                    if (dr["FLGTASKOPS"] != null && dr["FLGTASKOPS"] != DBNull.Value)
                    {
                        retVal.FLGTASKOPS = Convert.ToInt32(dr["FLGTASKOPS"]);
                    }

                    if (dr["FLGTUIK"] != null && dr["FLGTUIK"] != DBNull.Value)
                    {
                        retVal.FLGTUIK = Convert.ToInt32(dr["FLGTUIK"]);
                    }

                    if (dr["FLGFIRMTRAN"] != null && dr["FLGFIRMTRAN"] != DBNull.Value)
                    {
                        retVal.FLGFIRMTRAN = Convert.ToInt32(dr["FLGFIRMTRAN"]);
                    }

                    if (dr["FLGBACKUPTODB"] != null && dr["FLGBACKUPTODB"] != DBNull.Value)
                    {
                        retVal.FLGBACKUPTODB = Convert.ToInt32(dr["FLGBACKUPTODB"]);
                    }

                    if (dr["FLGWEBPUBLISH"] != null && dr["FLGWEBPUBLISH"] != DBNull.Value)
                    {
                        retVal.FLGWEBPUBLISH = Convert.ToInt32(dr["FLGWEBPUBLISH"]);
                    }

                    if (dr["FLGWEBREPORTMNG"] != null && dr["FLGWEBREPORTMNG"] != DBNull.Value)
                    {
                        retVal.FLGWEBREPORTMNG = Convert.ToInt32(dr["FLGWEBREPORTMNG"]);
                    }
                }
            }
            catch (Exception ex)
            {
                // If a conversion throws after retVal was created, the partly filled record is
                // still returned, together with a non-empty errStr.
                errStr = ex.Message + Environment.NewLine + ex.StackTrace;
            }

            return retVal;
        }

        /// <summary>
        /// Lists every report group with RPG_TYPE 1, 2, 6 or 7. chk marks the groups on which the
        /// user group holds an RTYPE 2 right. Query exceptions propagate to the caller.
        /// </summary>
        public static List<DynamicModelAuthRec> getUserDefinedModelsForAuth(ErpType erpType, AuthType authType, int logoUserGroupNr, string company = "", int branch = -1)
        {
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine(@"SELECT");
            sbQuery.AppendLine(@"   QR.RPG_NAME, QR.RPG_TYPE, QR.RPG_REF, QR.RPG_PARENT, ISNULL(RDET.HASRIGHT, 0) HASRG");
            sbQuery.AppendLine(@"FROM");
            sbQuery.AppendLine(@"   DORRANOR_REPORTGRPS AS QR WITH(NOLOCK)");
            sbQuery.AppendLine(@"   LEFT OUTER JOIN");
            sbQuery.AppendLine(@"   (");
            sbQuery.AppendLine(@"       SELECT");
            // The column list, the branch join and the join condition must all switch on the same
            // Logo/Client test. The @COMPANY and @BRANCH parameters are added only in that case.
            if (erpType == ErpType.Logo && authType == AuthType.Client)
            {
                sbQuery.AppendLine(@"       R.LGROUPNR, R.LRTYP, RD.RTYPE, RD.ROBJREF, RD.HASRIGHT, RB.COMPANY, RB.BRANCH");
            }
            else
            {
                sbQuery.AppendLine(@"       R.LGROUPNR, R.LRTYP, RD.RTYPE, RD.ROBJREF, RD.HASRIGHT");
            }
            sbQuery.AppendLine(@"       FROM");
            sbQuery.AppendLine(@"           NS_RIGHT AS R WITH(NOLOCK)");
            if (erpType == ErpType.Logo && authType == AuthType.Client)
            {
                sbQuery.AppendLine(@"        INNER JOIN NS_RIGHT_BRANCH AS RB WITH(NOLOCK) ON (R.LOGICALREF = RB.NSRIGHT_ID)");
            }
            sbQuery.AppendLine(@"           INNER JOIN NS_RIGHTDETAIL AS RD WITH(NOLOCK) ON (R.LOGICALREF = RD.HDRREF)");
            if (erpType == ErpType.Logo && authType == AuthType.Client)
            {
                // The right filters sit in the ON clause, not in WHERE, so groups without a
                // matching right still come back through the left join with HASRG 0. If several
                // right rows match one group, that group appears once per match.
                sbQuery.AppendLine(@"    ) AS RDET ON (RDET.LGROUPNR = @LGROUPNR)"
                    + @" AND (RDET.LRTYP = @LRTYP)"
                    + @" AND (RDET.RTYPE = @RTYPE) AND (RDET.ROBJREF = QR.RPG_REF)"
                    + @" AND (RDET.COMPANY = @COMPANY)"
                    + @" AND (RDET.BRANCH = @BRANCH)");
            }
            else
            {
                sbQuery.AppendLine(@"   ) AS RDET ON (RDET.LGROUPNR = @LGROUPNR) AND (RDET.LRTYP = @LRTYP) AND (RDET.RTYPE = @RTYPE) AND (RDET.ROBJREF = QR.RPG_REF)");
            }
            sbQuery.AppendLine(@"WHERE");
            sbQuery.AppendLine(@"   (QR.RPG_TYPE IN(1,2,6,7))");
            sbQuery.AppendLine(@"ORDER BY QR.RPG_TYPE, QR.RPG_LEVEL, QR.RPG_NAME");

            List<DynamicModelAuthRec> retVal = new List<DynamicModelAuthRec>();
            string errStr = string.Empty;

            var cmdParams = new List<SqlParameter>();
            cmdParams.Add(new SqlParameter("@LGROUPNR", logoUserGroupNr));
            cmdParams.Add(new SqlParameter("@LRTYP", (int)authType));

            // RTYPE selects the kind of object ROBJREF refers to. Here it is matched against
            // RPG_REF; the report, standard model and web report lists use 3, 1 and 4.
            cmdParams.Add(new SqlParameter("@RTYPE", 2));

            if ((erpType == ErpType.Logo) && (authType == AuthType.Client))
            {
                cmdParams.Add(new SqlParameter("@COMPANY", company));
                cmdParams.Add(new SqlParameter("@BRANCH", branch));
            }

            DataTable dtResult = AppGlobal.GetDataTableOfQueryFromBaseConnection(sbQuery.ToString(),
                    cmdParams.ToArray(), 0, ref errStr);

            if (dtResult != null && dtResult.Rows != null && dtResult.Rows.Count > 0)
            {
                foreach (DataRow dr in dtResult.Rows)
                {
                    var modelAuth = new DynamicModelAuthRec();
                    
                    if (dr["RPG_NAME"] != DBNull.Value)
                    {
                        modelAuth.RPG_NAME = Convert.ToString(dr["RPG_NAME"]);
                    }
                    else
                    {
                        modelAuth.RPG_NAME = string.Empty;
                    }

                    if (dr["RPG_TYPE"] != DBNull.Value)
                    {
                        modelAuth.RPG_TYPE = Convert.ToString(dr["RPG_TYPE"]);
                    }
                    else
                    {
                        modelAuth.RPG_TYPE = string.Empty;
                    }

                    if (dr["RPG_REF"] != DBNull.Value)
                    {
                        modelAuth.RPG_REF = Convert.ToDecimal(dr["RPG_REF"]);
                    }
                    else
                    {
                        modelAuth.RPG_REF = 0M;
                    }

                    if (dr["RPG_PARENT"] != DBNull.Value)
                    {
                        modelAuth.RPG_PARENT = Convert.ToDecimal(dr["RPG_PARENT"]);
                    }
                    else
                    {
                        modelAuth.RPG_PARENT= 0M;
                    }

                    if (dr["HASRG"] != DBNull.Value)
                    {
                        int isSelected = Convert.ToInt32(dr["HASRG"]);

                        // Only exactly 1 counts as granted; any other stored value leaves chk
                        // false.
                        modelAuth.chk = ( isSelected == 1);
                    }
                    else
                    {
                        modelAuth.chk = false;
                    }

                    retVal.Add(modelAuth);
                }
            }

            // Like the other lists, an empty result comes back as null.
            if ((retVal != null) && (retVal.Count > 0))
            {
                return retVal;
            }

            return null;
        }

        /// <summary>
        /// Lists reports (TYPE 4) with their database alias, firm, period and group name (TYPE 3
        /// rows). chk marks the reports on which the user group holds an RTYPE 3 right. Query
        /// exceptions propagate to the caller.
        /// </summary>
        public static List<ReportAuthRec> getReportAuthList(ErpType erpType, AuthType authType, int logoUserGroupNr, int dorranorDbIdFilter, string company = "", int branch = -1)
        {
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine(@"SELECT");
            sbQuery.AppendLine(@"   QV.ID AS LOGICALREF, QDB.ALIAS DBNM, QV.LFIRM, QV.LPERIOD, QVGRP.GRPNM AS MDLNM, QV.REPORTNAME AS DESCRIPTION, ISNULL(RDET.HASRIGHT, 0) HASRG");
            sbQuery.AppendLine(@"FROM");
            sbQuery.AppendLine(@"   DORRANOR_VIEWER AS QV WITH(NOLOCK)");
            // DATABASENAME holds the database ID as text, so the ID is converted to varchar before
            // comparing.
            sbQuery.AppendLine(@"   INNER JOIN DORRANOR_DATABASES AS QDB WITH(NOLOCK) ON (QV.DATABASENAME = CONVERT(varchar, QDB.ID))");
            sbQuery.AppendLine(@"   LEFT OUTER JOIN");
            sbQuery.AppendLine(@"   (");
            sbQuery.AppendLine(@"       SELECT ID AS GRPID, REPORTNAME AS GRPNM");
            sbQuery.AppendLine(@"       FROM DORRANOR_VIEWER WITH(NOLOCK) WHERE (TYPE = 3)");
            // REPLACE turns the X separators of KEY_ into dots so PARSENAME can split the value.
            // PARSENAME counts parts from the right, so 'AX12X7' becomes 'A.12.7' and yields '12'.
            // A key with more than four parts gives NULL, and MDLNM then stays empty.
            sbQuery.AppendLine(@"   ) AS QVGRP ON (PARSENAME(REPLACE(KEY_, 'X', '.'), 2) = QVGRP.GRPID)");
            sbQuery.AppendLine(@"   LEFT OUTER JOIN");
            sbQuery.AppendLine(@"   (");
            sbQuery.AppendLine(@"       SELECT");
            if (erpType == ErpType.Logo && authType == AuthType.Client)
            {
                sbQuery.AppendLine(@"       R.LGROUPNR, R.LRTYP, RD.RTYPE, RD.ROBJREF, RD.HASRIGHT, RB.COMPANY, RB.BRANCH");
            }
            else
            {
                sbQuery.AppendLine(@"       R.LGROUPNR, R.LRTYP, RD.RTYPE, RD.ROBJREF, RD.HASRIGHT");
            }
            sbQuery.AppendLine(@"       FROM");
            sbQuery.AppendLine(@"           NS_RIGHT AS R WITH(NOLOCK)");
            if (erpType == ErpType.Logo && authType == AuthType.Client)
            {
                sbQuery.AppendLine(@"       INNER JOIN NS_RIGHT_BRANCH AS RB WITH(NOLOCK) ON (R.LOGICALREF = RB.NSRIGHT_ID)");
            }
            sbQuery.AppendLine(@"       INNER JOIN NS_RIGHTDETAIL AS RD WITH(NOLOCK) ON (R.LOGICALREF = RD.HDRREF)");
            if (erpType == ErpType.Logo && authType == AuthType.Client)
            {
                sbQuery.AppendLine(@"    ) AS RDET ON (RDET.LGROUPNR = @LGROUPNR)"
                    + @" AND (RDET.LRTYP = @LRTYP) AND (RDET.RTYPE = @RTYPE) AND (RDET.ROBJREF = QV.ID)"
                    + @" AND (RDET.COMPANY = @COMPANY)"
                    + @" AND (RDET.BRANCH = @BRANCH)");
            }
            else
            {
                sbQuery.AppendLine(@"   ) AS RDET ON (RDET.LGROUPNR = @LGROUPNR) AND (RDET.LRTYP = @LRTYP) AND (RDET.RTYPE = @RTYPE) AND (RDET.ROBJREF = QV.ID)");
            }
            sbQuery.AppendLine(@"WHERE");
            sbQuery.AppendLine(@"   (QV.TYPE = 4)");
            sbQuery.AppendLine(@"   AND (QV.DATABASENAME IS NOT NULL)");
            if (dorranorDbIdFilter != 0)
            {
                // dorranorDbIdFilter is an int, so only its digits are spliced into the SQL. A
                // value of 0 means no database filter.
                sbQuery.AppendLine(@"   AND (QDB.ID = " + dorranorDbIdFilter + ")");
            }
            sbQuery.AppendLine(@"ORDER BY");
            sbQuery.AppendLine(@"   QDB.ALIAS, QV.LFIRM, QV.LPERIOD, QVGRP.GRPNM");

            List<ReportAuthRec> retVal = new List<ReportAuthRec>();
            string errStr = string.Empty;

            var cmdParams = new List<SqlParameter>();
            cmdParams.Add(new SqlParameter("@LGROUPNR", logoUserGroupNr));
            cmdParams.Add(new SqlParameter("@LRTYP", (int)authType));

            cmdParams.Add(new SqlParameter("@RTYPE", 3));

            if ((erpType == ErpType.Logo) && (authType == AuthType.Client))
            {
                cmdParams.Add(new SqlParameter("@COMPANY", company));
                cmdParams.Add(new SqlParameter("@BRANCH", branch));
            }

            DataTable dtResult = AppGlobal.GetDataTableOfQueryFromBaseConnection(sbQuery.ToString(),
                    cmdParams.ToArray(), 0, ref errStr);

            if (dtResult != null && dtResult.Rows != null && dtResult.Rows.Count > 0)
            {
                foreach (DataRow dr in dtResult.Rows)
                {
                    var modelAuth = new ReportAuthRec();
                    
                    if (dr["LOGICALREF"] != DBNull.Value)
                    {
                        modelAuth.LOGICALREF = Convert.ToDecimal(dr["LOGICALREF"]);
                    }
                    else
                    {
                        modelAuth.LOGICALREF = 0M;
                    }

                    string strFirmNr;

                    if (dr["LFIRM"] != DBNull.Value)
                    {
                        strFirmNr = Convert.ToString(dr["LFIRM"]);
                    }
                    else
                    {
                        strFirmNr = string.Empty;
                    }

                    // A DBNull LFIRM, or one that does not parse as Int32, becomes FirmNr 0
                    // instead of throwing. LPERIOD below is handled the same way.
                    modelAuth.FirmNr = StrToIntDefInternal(strFirmNr, 0);

                    string strPeriodNr;

                    if (dr["LPERIOD"] != DBNull.Value)
                    {
                        strPeriodNr = Convert.ToString(dr["LPERIOD"]);
                    }
                    else
                    {
                        strPeriodNr = string.Empty;
                    }

                    modelAuth.PeriodNr = StrToIntDefInternal(strPeriodNr, 0);

                    if (dr["DBNM"] != DBNull.Value)
                    {
                        modelAuth.DbAlias = Convert.ToString(dr["DBNM"]);
                    }
                    else
                    {
                        modelAuth.DbAlias = string.Empty;
                    }

                    if (dr["MDLNM"] != DBNull.Value)
                    {
                        modelAuth.ModuleNm = Convert.ToString(dr["MDLNM"]);
                    }
                    else
                    {
                        modelAuth.ModuleNm = string.Empty;
                    }

                    if (dr["DESCRIPTION"] != DBNull.Value)
                    {
                        modelAuth.Description = Convert.ToString(dr["DESCRIPTION"]);
                    }
                    else
                    {
                        modelAuth.Description = string.Empty;
                    }

                    if (dr["HASRG"] != DBNull.Value)
                    {
                        int isSelected = Convert.ToInt32(dr["HASRG"]);

                        modelAuth.chk = (isSelected == 1);
                    }
                    else
                    {
                        modelAuth.chk = false;
                    }

                    // Rows whose ID was DBNull or not positive are left out of the result.
                    if (modelAuth.LOGICALREF > 0)
                    {
                        retVal.Add(modelAuth);
                    }
                }
            }

            // An empty result is returned as null, never as an empty list, so callers must test
            // for null.
            if ((retVal != null) && (retVal.Count > 0))
            {
                return retVal;
            }

            return null;
        }

        /// <summary>
        /// Lists standard models with their database, firm, period, main group and sub group names.
        /// chk marks the models on which the user group holds an RTYPE 1 right.
        /// </summary>
        public static List<StandartModelAuthRec> getStandartModelAuthList(ErpType erpType, AuthType authType, int logoUserGroupNr, int dorranorDbIdFilter, string company = "", int branch = -1)
        {
            var sbQuery = new StringBuilder();
            sbQuery.AppendLine(@"SELECT");
            sbQuery.AppendLine(@"   SM.LOGICALREF,");
            sbQuery.AppendLine(@"   QDB.ALIAS DBNM,");
            sbQuery.AppendLine(@"   SM.LFIRM,");
            sbQuery.AppendLine(@"   SM.LPERIOD,");
            sbQuery.AppendLine(@"   MG.N1055 AS MDLNM,");
            sbQuery.AppendLine(@"   MSG.N1055 AS SGNM,");
            sbQuery.AppendLine(@"   SM.MODELDESCRIPTION,");
            sbQuery.AppendLine(@"   ISNULL(RDET.HASRIGHT, 0) HASRG");
            sbQuery.AppendLine(@"FROM");
            sbQuery.AppendLine(@"   DORRANOR_LMODELS AS LM WITH(NOLOCK)");
            // These inner joins drop any model whose system name, database, main group or sub
            // group has no matching row.
            sbQuery.AppendLine(@"   INNER JOIN DORRANOR_STANDARTMODELS AS SM WITH(NOLOCK) ON (LM.SYSNAME = SM.MDLSYSNAME)");
            sbQuery.AppendLine(@"   INNER JOIN DORRANOR_DATABASES AS QDB WITH(NOLOCK) ON (SM.DATABASE_ID = QDB.ID)");
            sbQuery.AppendLine(@"   INNER JOIN DORRANOR_MODELMAINGROUPS AS MG WITH(NOLOCK) ON (LM.MAINGRP = MG.CODE)");
            sbQuery.AppendLine(@"   INNER JOIN DORRANOR_MODELSUBGROUPS AS MSG WITH(NOLOCK) ON (LM.SUBGRP = MSG.CODE)");
            sbQuery.AppendLine(@"   LEFT OUTER JOIN");
            sbQuery.AppendLine(@"   (");
            sbQuery.AppendLine(@"        SELECT");
            if (erpType == ErpType.Logo && authType == AuthType.Client)
            {
                sbQuery.AppendLine(@"            R.LGROUPNR, R.LRTYP, RD.RTYPE, RD.ROBJREF, RD.HASRIGHT, RB.COMPANY, RB.BRANCH");
            }
            else
            {
                sbQuery.AppendLine(@"            R.LGROUPNR, R.LRTYP, RD.RTYPE, RD.ROBJREF, RD.HASRIGHT");
            }
            sbQuery.AppendLine(@"        FROM");
            sbQuery.AppendLine(@"            NS_RIGHT AS R WITH(NOLOCK)");
            if (erpType == ErpType.Logo && authType == AuthType.Client)
            {
                sbQuery.AppendLine(@"        INNER JOIN NS_RIGHT_BRANCH AS RB WITH(NOLOCK) ON (R.LOGICALREF = RB.NSRIGHT_ID)");
            }
            sbQuery.AppendLine(@"            INNER JOIN NS_RIGHTDETAIL AS RD WITH(NOLOCK) ON (R.LOGICALREF = RD.HDRREF)");
            if (erpType == ErpType.Logo && authType == AuthType.Client)
            {
                sbQuery.AppendLine(@"    ) AS RDET ON (RDET.LGROUPNR = @LGROUPNR)"
                    + @" AND (RDET.LRTYP = @LRTYP) AND (RDET.RTYPE = @RTYPE) AND (RDET.ROBJREF = SM.LOGICALREF)"
                    + @" AND (RDET.COMPANY = @COMPANY)"
                    + @" AND (RDET.BRANCH = @BRANCH)");
            }
            else
            {
                sbQuery.AppendLine(@" ) AS RDET ON (RDET.LGROUPNR = @LGROUPNR) AND (RDET.LRTYP = @LRTYP) AND (RDET.RTYPE = @RTYPE) AND (RDET.ROBJREF = SM.LOGICALREF)");
            }
            // (1=1) lets the optional database filter below always start with AND.
            sbQuery.AppendLine(@"   WHERE (1=1)");
            if (dorranorDbIdFilter != 0)
            {
                // Formatting an int keeps the spliced value to digits only. A value of 0 lists
                // models from every database.
                sbQuery.AppendLine(String.Format(@"     AND (QDB.ID={0})", dorranorDbIdFilter));
            }
            sbQuery.AppendLine(@"ORDER BY");
            sbQuery.AppendLine(@"   QDB.ALIAS, SM.LFIRM, SM.LPERIOD, LM.MAINGRP, LM.SUBGRP");

            List<StandartModelAuthRec> retVal = new List<StandartModelAuthRec>();
            string errStr = string.Empty;
            var cmdParams = new List<SqlParameter>();

            cmdParams.Add(new SqlParameter("@LGROUPNR", logoUserGroupNr));
            cmdParams.Add(new SqlParameter("@LRTYP", (int)authType));

            cmdParams.Add(new SqlParameter("@RTYPE", 1));

            if ((erpType == ErpType.Logo) && (authType == AuthType.Client))
            {
                cmdParams.Add(new SqlParameter("@COMPANY", company));
                cmdParams.Add(new SqlParameter("@BRANCH", branch));
            }

            DataTable dtResult = AppGlobal.GetDataTableOfQueryFromBaseConnection(sbQuery.ToString(),
                    cmdParams.ToArray(), 0, ref errStr);

            if (dtResult != null && dtResult.Rows != null && dtResult.Rows.Count > 0)
            {
                foreach (DataRow dr in dtResult.Rows)
                {
                    var modelAuth = new StandartModelAuthRec();

                    if (dr["LOGICALREF"] != DBNull.Value)
                    {
                        modelAuth.LOGICALREF = Convert.ToDecimal(dr["LOGICALREF"]);
                    }
                    else
                    {
                        modelAuth.LOGICALREF = 0M;
                    }

                    string strFirmNr;

                    if (dr["LFIRM"] != DBNull.Value)
                    {
                        strFirmNr = Convert.ToString(dr["LFIRM"]);
                    }
                    else
                    {
                        strFirmNr = string.Empty;
                    }

                    modelAuth.FirmNr = StrToIntDefInternal(strFirmNr, 0);

                    string strPeriodNr;

                    if (dr["LPERIOD"] != DBNull.Value)
                    {
                        strPeriodNr = Convert.ToString(dr["LPERIOD"]);
                    }
                    else
                    {
                        strPeriodNr = string.Empty;
                    }

                    modelAuth.PeriodNr = StrToIntDefInternal(strPeriodNr, 0);

                    if (dr["DBNM"] != DBNull.Value)
                    {
                        modelAuth.DbAlias = Convert.ToString(dr["DBNM"]);
                    }
                    else
                    {
                        modelAuth.DbAlias = string.Empty;
                    }

                    if (dr["MDLNM"] != DBNull.Value)
                    {
                        modelAuth.ModuleNm = Convert.ToString(dr["MDLNM"]);
                    }
                    else
                    {
                        modelAuth.ModuleNm = string.Empty;
                    }

                    if (dr["SGNM"] != DBNull.Value)
                    {
                        modelAuth.SubGrpName = Convert.ToString(dr["SGNM"]);
                    }
                    else
                    {
                        modelAuth.SubGrpName = string.Empty;
                    }

                    if (dr["MODELDESCRIPTION"] != DBNull.Value)
                    {
                        modelAuth.Description = Convert.ToString(dr["MODELDESCRIPTION"]);
                    }
                    else
                    {
                        modelAuth.Description = string.Empty;
                    }

                    if (dr["HASRG"] != DBNull.Value)
                    {
                        int isSelected = Convert.ToInt32(dr["HASRG"]);

                        modelAuth.chk = (isSelected == 1);
                    }
                    else
                    {
                        modelAuth.chk = false;
                    }

                    // Models whose LOGICALREF was DBNull or not positive are left out.
                    if (modelAuth.LOGICALREF > 0)
                    {
                        retVal.Add(modelAuth);
                    }
                }
            }

            if ((retVal != null) && (retVal.Count > 0))
            {
                return retVal;
            }

            return null;
        }

        /// <summary>
        /// Builds a folder and report tree for the web report rights screen. HasRight reflects
        /// RTYPE 4 rights of the group, restricted to company and branch for Logo clients. Query
        /// exceptions are not caught here.
        /// </summary>
        public static List<WebReportRec> GetWebReports(ErpType erpType, AuthType authType, int groupId, string company = "", int branch = -1)
        {
            string errStr = string.Empty;

            // Folders are read with no rights filter, so every folder is listed whatever rights
            // the group holds.
            DataTable dtf = AppGlobal.GetDataTableOfQueryFromBaseConnection(@"SELECT [ID], [PARENT_ID], [NAME] FROM DORRANOR_WEBREPORTS_FOLDERS", null, 0, ref errStr);
            if (dtf?.Rows == null || dtf.Rows.Count < 1) return null;

            List<WebReportRec> currList = new List<WebReportRec>();
            foreach (DataRow row in dtf.Rows)
            {
                // Field<int> throws when ID or PARENT_ID is DBNull, so every folder row needs both
                // values. NAME may be null.
                currList.Add(new WebReportRec()
                {
                    Id = row.Field<int>("ID"),
                    ParentId = row.Field<int>("PARENT_ID"),
                    FolderName = row.Field<string>("NAME")
                });
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"SELECT");
            sb.AppendLine(@"    FLD.ID AS FOLDER_ID,");
            sb.AppendLine(@"    FLD.NAME AS FOLDER_NAME,");
            sb.AppendLine(@"    WR.ID AS REPORT_ID,");
            sb.AppendLine(@"    WR.REPORT_NAME AS REPORT_NAME,");
            sb.AppendLine(@"    ISNULL(RDET.HASRIGHT, 0) AS HASRG");
            sb.AppendLine(@"FROM ");
            sb.AppendLine(@"    DORRANOR_WEBREPORTS AS WR");
            sb.AppendLine(@"    INNER JOIN DORRANOR_WEBREPORTS_FOLDERS AS FLD ON WR.FOLDER_ID = FLD.ID");
            sb.AppendLine(@"    LEFT OUTER JOIN");
            sb.AppendLine(@"    (");
            sb.AppendLine(@"        SELECT");

            if (erpType == ErpType.Logo && authType == AuthType.Client)
                sb.AppendLine(@"            R.LGROUPNR, R.LRTYP, RD.RTYPE, RD.ROBJREF, RD.HASRIGHT, RB.COMPANY, RB.BRANCH");
            else
                sb.AppendLine(@"            R.LGROUPNR, R.LRTYP, RD.RTYPE, RD.ROBJREF, RD.HASRIGHT");

            sb.AppendLine(@"        FROM");
            sb.AppendLine(@"            NS_RIGHT AS R WITH(NOLOCK)");

            if (erpType == ErpType.Logo && authType == AuthType.Client)
                sb.AppendLine(@"        INNER JOIN NS_RIGHT_BRANCH AS RB WITH(NOLOCK) ON (R.LOGICALREF = RB.NSRIGHT_ID)");

            sb.AppendLine(@"            INNER JOIN NS_RIGHTDETAIL AS RD WITH(NOLOCK) ON (R.LOGICALREF = RD.HDRREF)");

            if (erpType == ErpType.Logo && authType == AuthType.Client)
                sb.AppendLine(@"    ) AS RDET ON (RDET.LGROUPNR = @LGROUPNR) AND (RDET.LRTYP = @LRTYP) AND (RDET.RTYPE = @RTYPE) AND (RDET.ROBJREF = WR.ID) AND (RDET.COMPANY = @COMPANY) AND (RDET.BRANCH = @BRANCH)");
            else sb.AppendLine(@"    ) AS RDET ON (RDET.LGROUPNR = @LGROUPNR) AND (RDET.LRTYP = @LRTYP) AND (RDET.RTYPE = @RTYPE)AND (RDET.ROBJREF = WR.ID)");

            List<SqlParameter> cmdParams = new List<SqlParameter>()
            {
                new SqlParameter("@LGROUPNR", groupId),
                new SqlParameter("@LRTYP", (int)authType),
                new SqlParameter("@RTYPE", 4)
            };

            if (erpType == ErpType.Logo && authType == AuthType.Client)
            {
                cmdParams.Add(new SqlParameter("@COMPANY", company));
                cmdParams.Add(new SqlParameter("@BRANCH", branch));
            }

            DataTable dtr = AppGlobal.GetDataTableOfQueryFromBaseConnection(sb.ToString(), cmdParams.ToArray(), 0, ref errStr);
            // If there are no report rows, the folder entries collected above are dropped and null
            // is returned, the same as when there are no folders.
            if (dtr?.Rows == null || dtr.Rows.Count < 1) return null;

            foreach (DataRow row in dtr.Rows)
            {
                // Report entries go into the same flat list as the folders, with ParentId pointing
                // at their folder. The list therefore holds every folder first, then one entry per
                // report row.
                currList.Add(new WebReportRec()
                {
                    Id = (row.Field<int>("REPORT_ID") + int.MinValue),
                    ParentId = row.Field<int>("FOLDER_ID"),
                    FolderName = row.Field<string>("FOLDER_NAME"),
                    ReportName = row.Field<string>("REPORT_NAME"),
                    ReportId = row.Field<int>("REPORT_ID"),
                    HasRight = Convert.ToBoolean(row.Field<short>("HASRG"))
                });
            }

            return currList;
        }
    }
}
