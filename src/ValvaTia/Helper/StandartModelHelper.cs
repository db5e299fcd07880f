/*
 * Reads and writes the model catalogue held in the base connection and turns it into flat node
 * lists for two trees. Registered databases, main groups and subgroups are kept per product type,
 * and models are kept per database, firm and period. getStandardModels merges groups, subgroups
 * and models into tree nodes with running refs and parent refs. prepareDBTree walks the local and
 * linked servers, or the allowed database names, and emits a database node followed by its firm
 * and period nodes. getTableDbPrefix builds the bracketed server, database and owner prefix that
 * later queries put in front of table names. For firms, periods and tree nodes, the branch taken
 * depends on AppGlobal.parentErpType, and all SQL runs through AppGlobal helpers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using log4net;
using ValvaTia.Helper;
using ValvaTia.Management;

namespace ValvaTia.Helper
{
    /// <summary>
    /// Holds no instance fields, so one instance can serve any number of calls; every method works
    /// only from its parameters and AppGlobal.
    /// </summary>
    public class StandartModelHelper
    {
        /// <summary>
        /// Hesap kalemleri modeli tipi
        /// </summary>
        public const int kalemModelsGroup = 101;

        /// <summary>
        /// Returns the databases registered for one product type, sorted by ALIAS, or null when the
        /// query gives no table or no rows. Callers must therefore check for null, not only for an
        /// empty list. prepareDBTree passes the result to GetDbNodes, which matches tree nodes
        /// against it.
        /// </summary>
        public List<StandardModelDataBaseRec> getStandardModelDbList(int prodType)
        {
            List<StandardModelDataBaseRec> lst = new List<StandardModelDataBaseRec>();

            // WITH(NOLOCK) reads without taking shared locks, so rows that are being written at
            // the same moment can be seen in an uncommitted state.
            string query = "SELECT ID, ALIAS, DBREALNAME, DBOWNER, PRODTYPE, ISLOCALSQL, DBNAME " +
                           "FROM DORRANOR_DATABASES WITH(NOLOCK) " +
                          $"WHERE (PRODTYPE = {prodType}) ORDER BY ALIAS";

            string error = string.Empty;

            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(query, null, 0, ref error))
            {
                // A null table and a table with zero rows both lead to the null return below, so
                // an empty list is never returned from this method.
                if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        StandardModelDataBaseRec rec = new StandardModelDataBaseRec();

                        // DbName is later used by getTableDbPrefix as the linked-server part of a
                        // prefix and DbRealName as the database part. Both are kept as separate
                        // fields for that reason.
                        rec.DbID = AppGlobal.dbIntValue(row["ID"]);
                        rec.DbName = AppGlobal.dbStrValue(row["DBNAME"]);
                        rec.DbRealName = AppGlobal.dbStrValue(row["DBREALNAME"]);
                        rec.DbOwner = AppGlobal.dbStrValue(row["DBOWNER"]);
                        rec.DBType = AppGlobal.dbIntValue(row["PRODTYPE"]);
                        // Kept as an int, not a bool. getTableDbPrefix treats only the value 1 as
                        // local, and GetDbNodes compares it with a 1 or 0 derived from
                        // DbFields.isLocalDb.
                        rec.DbIsLocal = AppGlobal.dbIntValue(row["ISLOCALSQL"]);
                        rec.DbAlias = AppGlobal.dbStrValue(row["ALIAS"]);

                        lst.Add(rec);
                    }
                }
                else
                {
                    return null;
                }
            }
            return lst;
        }

        /// <summary>
        /// Replaces every main group of prodType with the given list: the old rows for that type
        /// are deleted, then one row is inserted per record. A null or empty list skips both steps
        /// and returns true, so the stored groups stay unchanged. A normal return always yields
        /// true; failures reach the caller as exceptions.
        /// </summary>
        public bool createStandardModelGroups(List<StandardModelGroupRec> groups, int prodType)
        {
            bool isSuccess = true;

            if (groups != null && groups.Count > 0)
            {
                try
                {
                    // Deleting first turns the call into a full replacement. Groups absent from
                    // the list vanish, and re-sent codes are not inserted a second time.
                    string query = "DELETE FROM DORRANOR_MODELMAINGROUPS WHERE PRODTYPE = " + prodType;
                    string error = String.Empty;

                    AppGlobal.ExecuteNonQueryFromBaseConnection(query, null, ref error);

                    foreach (StandardModelGroupRec rec in groups)
                    {
                        List<SqlParameter> paramList = new List<SqlParameter>();
                        // The parameters are named, so their order in the list does not have to
                        // match the column order of the INSERT text.
                        paramList.Add(new SqlParameter("@PRODTYPE", prodType));
                        paramList.Add(new SqlParameter("@CODE", rec.CODE));
                        // Each language name goes to its own N-prefixed column, paired exactly as
                        // getStandardModelGroupList reads them back.
                        paramList.Add(new SqlParameter("@N1055", rec.NAME_TR));
                        paramList.Add(new SqlParameter("@N1033", rec.NAME_EN));
                        paramList.Add(new SqlParameter("@N1031", rec.NAME_DE));
                        paramList.Add(new SqlParameter("@N1065", rec.NAME_FA));
                        paramList.Add(new SqlParameter("@N1025", rec.NAME_AR));
                        paramList.Add(new SqlParameter("@N1049", rec.NAME_RU));
                        paramList.Add(new SqlParameter("@N1068", rec.NAME_AZ));
                        // getStandardModelGroupList sorts by this column, so rec.ORDER decides the
                        // display order of main group nodes. ORDER is bracketed in the INSERT
                        // because it is a reserved word in T-SQL.
                        paramList.Add(new SqlParameter("@GROUPORDER", rec.ORDER));

                        // The statement text is fixed; only the parameter values change per
                        // record.
                        AppGlobal.ExecuteNonQueryFromBaseConnection("INSERT INTO" +
                                                                    " DORRANOR_MODELMAINGROUPS(PRODTYPE,CODE,N1055,N1033,N1031,N1065,N1025,N1049,N1068,[ORDER]) " +
                                                                    "VALUES(@PRODTYPE, @CODE, @N1055,@N1033,@N1031,@N1065,@N1025,@N1049,@N1068,@GROUPORDER)",
                                                                paramList.ToArray(),
                                                                ref error);
                    }
                }
                catch (Exception)
                {
                    isSuccess = false;
                    // throw; rethrows the original exception with its stack trace intact. The
                    // caller therefore sees the real failure from the delete or from the insert
                    // that failed.
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Same replace-all pattern as createStandardModelGroups, but for subgroups. No order
        /// column is written, and subgroups are read back sorted by CODE.
        /// </summary>
        public bool createStandardModelSubGroups(List<StandardModelSubGroupRec> groups, int prodType)
        {
            bool isSuccess = true;

            if (groups != null && groups.Count > 0)
            {
                try
                {
                    // Subgroup rows carry only PRODTYPE and CODE and have no main-group column.
                    // getStandardModels therefore pairs every subgroup with every main group.
                    string query = "DELETE FROM DORRANOR_MODELSUBGROUPS WHERE PRODTYPE = " + prodType;
                    string error = String.Empty;

                    AppGlobal.ExecuteNonQueryFromBaseConnection(query, null, ref error);


                    foreach (StandardModelSubGroupRec rec in groups)
                    {
                        List<SqlParameter> paramList = new List<SqlParameter>();
                        paramList.Add(new SqlParameter("@PRODTYPE", prodType));
                        paramList.Add(new SqlParameter("@CODE", rec.CODE));
                        paramList.Add(new SqlParameter("@N1055", rec.NAME_TR));
                        paramList.Add(new SqlParameter("@N1033", rec.NAME_EN));
                        paramList.Add(new SqlParameter("@N1031", rec.NAME_DE));
                        paramList.Add(new SqlParameter("@N1065", rec.NAME_FA));
                        paramList.Add(new SqlParameter("@N1025", rec.NAME_AR));
                        paramList.Add(new SqlParameter("@N1049", rec.NAME_RU));
                        paramList.Add(new SqlParameter("@N1068", rec.NAME_AZ));

                        AppGlobal.ExecuteNonQueryFromBaseConnection("INSERT INTO" +
                                                                    " DORRANOR_MODELSUBGROUPS(PRODTYPE,CODE,N1055,N1033,N1031,N1065,N1025,N1049,N1068) " +
                                                                    "VALUES(@PRODTYPE, @CODE, @N1055,@N1033,@N1031,@N1065,@N1025,@N1049,@N1068)",
                                                                paramList.ToArray(),
                                                                ref error);
                    }
                }
                catch (Exception)
                {
                    isSuccess = false;
                    throw;
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Reads the main groups of prodType in the stored ORDER sequence, or returns null when
        /// there are none. A null result makes getStandardModels skip all group and subgroup nodes.
        /// The ORDER value itself is not copied into the records.
        /// </summary>
        private List<StandardModelGroupRec> getStandardModelGroupList(int prodType)
        {
            List<StandardModelGroupRec> lst = new List<StandardModelGroupRec>();

            string error = String.Empty;

            // prodType is passed as @PRODTYPE here, while getStandardModelDbList inlines it into
            // the text; both produce the same filter on an int.
            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection("SELECT CODE, N1055, N1033, N1031, N1065, N1025, N1049, N1068 FROM" +
                                                                                  " DORRANOR_MODELMAINGROUPS WHERE PRODTYPE= @PRODTYPE" +
                                                                                  " ORDER BY [ORDER]",
                                                                                  new SqlParameter[] { new SqlParameter("@PRODTYPE", prodType) },
                                                                                  0, ref error))
            {
                if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        StandardModelGroupRec rec = new StandardModelGroupRec
                        {
                            CODE = AppGlobal.dbIntValue(row["CODE"]),
                            NAME_TR = AppGlobal.dbStrValue(row["N1055"]),
                            NAME_EN = AppGlobal.dbStrValue(row["N1033"]),
                            NAME_DE = AppGlobal.dbStrValue(row["N1031"]),
                            NAME_FA = AppGlobal.dbStrValue(row["N1065"]),
                            NAME_AR = AppGlobal.dbStrValue(row["N1025"]),
                            NAME_RU = AppGlobal.dbStrValue(row["N1049"]),
                            NAME_AZ = AppGlobal.dbStrValue(row["N1068"])
                        };

                        lst.Add(rec);
                    }
                }
                else
                {
                    return null;
                }
            }
            return lst;
        }

        /// <summary>
        /// Reads the subgroups of prodType sorted by CODE, or returns null when there are none.
        /// getStandardModels replaces a null result with an empty list.
        /// </summary>
        private List<StandardModelSubGroupRec> getStandardModelSubGroupList(int prodType)
        {
            List<StandardModelSubGroupRec> lst = new List<StandardModelSubGroupRec>();

            string error = String.Empty;

            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection("SELECT CODE, N1055, N1033, N1031, N1065, N1025, N1049, N1068 FROM" +
                                                                                  " DORRANOR_MODELSUBGROUPS WHERE PRODTYPE= @PRODTYPE" +
                                                                                  " ORDER BY CODE",
                                                                                  new SqlParameter[] { new SqlParameter("@PRODTYPE", prodType) },
                                                                                  0, ref error))
            {
                if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        StandardModelSubGroupRec rec = new StandardModelSubGroupRec
                        {
                            CODE = AppGlobal.dbIntValue(row["CODE"]),
                            NAME_TR = AppGlobal.dbStrValue(row["N1055"]),
                            NAME_EN = AppGlobal.dbStrValue(row["N1033"]),
                            NAME_DE = AppGlobal.dbStrValue(row["N1031"]),
                            NAME_FA = AppGlobal.dbStrValue(row["N1065"]),
                            NAME_AR = AppGlobal.dbStrValue(row["N1025"]),
                            NAME_RU = AppGlobal.dbStrValue(row["N1049"]),
                            NAME_AZ = AppGlobal.dbStrValue(row["N1068"])
                        };

                        lst.Add(rec);
                    }
                }
                else
                {
                    return null;
                }
            }
            return lst;
        }

        /// <summary>
        /// Lists the models of prodType stored for one database, firm and period. DORRANOR_LMODELS
        /// is joined through SYSNAME = MDLSYSNAME to get each model's main and subgroup codes. Rows
        /// are sorted by main group, then subgroup. The method returns null when nothing is found
        /// and also when any exception occurs, because the catch below discards it.
        /// </summary>
        private List<StandardModelRec> getStandardModelList(int prodType, int dbId, int firm, int period, bool forAdmin)
        {
            List<StandardModelRec> lst = new List<StandardModelRec>();

            try
            {
                string error = String.Empty;
                StringBuilder qry = new StringBuilder();

                qry.AppendLine("SELECT");
                qry.AppendLine("	SM.LOGICALREF, SM.PHYSICALNAME, SM.MODELNAME, SM.MODELDESCRIPTION, LM.MAINGRP, LM.SUBGRP");
                qry.AppendLine("FROM");
                qry.AppendLine("	DORRANOR_LMODELS AS LM WITH(NOLOCK)");
                qry.AppendLine("	INNER JOIN DORRANOR_STANDARTMODELS AS SM WITH(NOLOCK) ON (LM.SYSNAME = SM.MDLSYSNAME)");
                qry.AppendLine("WHERE");
                qry.AppendLine("	(LM.PRODTYPE = @PRODTYPE)");
                qry.AppendLine("	AND (SM.DATABASE_ID = @DATABASE_ID)");
                qry.AppendLine("	AND (SM.LFIRM = @LFIRM)");
                qry.AppendLine("	AND (SM.LPERIOD = @LPERIOD)");

                // Only non-admin calls are limited to models the user holds rights on; with
                // forAdmin true every matching model is returned.
                if (!forAdmin)
                {
                    StringBuilder subQry = new StringBuilder();
                    // A null result from getGroupsOfUser becomes {-1}. The group branch then looks
                    // for LGROUPNR -1, so in practice the user-level branch of the rights query
                    // decides which models pass.
                    int[] usrRoles = AppGlobal.ErpInfo.getGroupsOfUser() ?? new int[] { -1 };
                    if (usrRoles != null && usrRoles.Length > 0)
                    {
                        // Example: roles {3, 7} become the text "3,7", which is inlined as
                        // LGROUPNR IN (3,7).
                        string roles = string.Join(",", usrRoles);

                        subQry.AppendLine("SELECT DISTINCT ROBJREF");
                        subQry.AppendLine("FROM dbo.NS_RIGHTDETAIL AS L WITH(NOLOCK)");
                        // Selects the organization-type rights rows with HASRIGHT of at least 1.
                        // Their header must belong either to one of the user's groups or to the
                        // logged-in user as a user-type entry, and their ROBJREF values are
                        // matched against SM.LOGICALREF.
                        subQry.AppendLine($"WHERE (L.RTYPE = {(int)PelveTixRightTypeEnum.rtORGANIZATION})");
                        subQry.AppendLine(" AND (L.HASRIGHT >= 1)");
                        subQry.AppendLine(" AND (L.HDRREF IN");
                        subQry.AppendLine($"         (SELECT LOGICALREF FROM NS_RIGHT WHERE (LGROUPNR IN ({roles}) AND LRTYP = {(int)PelveTixLogicalTypeEnum.ltGroup}))");
                        subQry.AppendLine("     OR L.HDRREF IN");
                        subQry.AppendLine($"         (SELECT LOGICALREF FROM NS_RIGHT WHERE (LGROUPNR = {AppGlobal.ErpInfo.loggedinUserNr} AND LRTYP = {(int)PelveTixLogicalTypeEnum.ltUser})))");
                    }
                    else
                    {
                        // Reached only when getGroupsOfUser returns an empty array. The filter
                        // then becomes SM.LOGICALREF IN (-1).
                        subQry.AppendLine("-1");
                    }
                    // The subquery is pasted in as text. Role numbers and the user number
                    // therefore go in as literals, while only the four values below are bound as
                    // parameters.
                    qry.AppendLine("    AND (SM.LOGICALREF IN (" + subQry + "))");
                }

                // ORDER BY is appended after the optional rights filter, so the clauses stay in a
                // valid SQL order whichever branch ran.
                qry.AppendLine("ORDER BY");
                qry.AppendLine("	LM.MAINGRP, LM.SUBGRP");

                List<SqlParameter> paramList = new List<SqlParameter>();
                paramList.Add(new SqlParameter("@PRODTYPE", prodType));
                paramList.Add(new SqlParameter("@DATABASE_ID", dbId));
                paramList.Add(new SqlParameter("@LFIRM", firm));
                paramList.Add(new SqlParameter("@LPERIOD", period));

                // The query text can differ between admin and non-admin calls, but it always takes
                // the same four parameters.
                using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(qry.ToString(), paramList.ToArray(), 0, ref error))
                {
                    if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                    {
                        foreach (DataRow row in dt.Rows)
                        {
                            StandardModelRec rec = new StandardModelRec
                            {
                                LOGICALREF = AppGlobal.dbIntValue(row["LOGICALREF"]),
                                PHYSICALNAME = AppGlobal.dbStrValue(row["PHYSICALNAME"]),
                                NAME = AppGlobal.dbStrValue(row["MODELNAME"]),
                                DESCRIPTION = AppGlobal.dbStrValue(row["MODELDESCRIPTION"]),
                                MAINGROUP = AppGlobal.dbIntValue(row["MAINGRP"]),
                                SUBGROUP = AppGlobal.dbIntValue(row["SUBGRP"])
                            };
                            lst.Add(rec);
                        }
                    }
                    else
                    {
                        return null;
                    }
                }

                // Reached only when rows were read; all other exits of the try return null.
                return lst;
            }
            catch { }

            // Reached only after an exception. Callers get null, the same result as when no model
            // matches.
            return null;
        }

        /// <summary>
        /// Tells whether any model belongs to a tree group. A model matches when its main group
        /// equals nodeMainGrp and, unless nodeSubGrp is 0, its subgroup also matches. Example with
        /// models (1,2) and (1,3): (1,0) is true, (1,3) is true, (1,4) is false, (2,0) is false. A
        /// null or empty list always gives false.
        /// </summary>
        private bool groupHasModels(List<StandardModelRec> lstModels, int nodeMainGrp, int nodeSubGrp)
        {
            bool ret = false;
            if (lstModels != null && lstModels.Count > 0)
            {
                // Comparing FirstOrDefault with null gives the same result as Any, since the list
                // holds reference records.
                ret = lstModels.Where(rec => (rec.MAINGROUP == nodeMainGrp && (nodeSubGrp == 0 || rec.SUBGROUP == nodeSubGrp))).FirstOrDefault() != null;
            }

            return ret;
        }

        /// <summary>
        /// Picks the parent ref for a model node from the nodes built so far. A subgroup node with
        /// the same main and sub codes comes first; failing that, the main group node with the same
        /// main code; failing both, 0, which puts the model at the root. Example: a model (5,9)
        /// with no subgroup node 9 under group 5 hangs under group node 5.
        /// </summary>
        private int getNodeParentRef(List<StandardModelTreeNodeRec> mainLst, int nodeMainGrp, int nodeSubGrp)
        {
            int ret = 0;

            if (mainLst != null && mainLst.Count > 0)
            {
                //----> Require primary parent
                StandardModelTreeNodeRec parentRec = mainLst.Where(rec => (rec.nodeType == StandardModelTreeNodeTypeEnum.ndTypeSubGroup &&
                                                   rec.nodeMainGrp == nodeMainGrp &&
                                                   rec.nodeSubGrp == nodeSubGrp)).FirstOrDefault();
                // The subgroup match wins whenever it exists, so a model never attaches to its
                // main group node when a matching subgroup node was added.
                if (parentRec != null)
                {
                    ret = parentRec.nodeRef;
                }
                else
                {
                    //----> Require secundary parent
                    StandardModelTreeNodeRec parentRec2 = mainLst.Where(rec => (rec.nodeType == StandardModelTreeNodeTypeEnum.ndTypeGroup &&
                                                                                rec.nodeMainGrp == nodeMainGrp)).FirstOrDefault();
                    if (parentRec2 != null)
                    {
                        ret = parentRec2.nodeRef;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Builds the model tree as a flat list: main group nodes, then their subgroup nodes, then
        /// every model node with a parent ref. nodeRef rises for every group, every group and
        /// subgroup pair, and every model, including nodes that are skipped. Refs can therefore
        /// have gaps. Example with 2 groups and 3 subgroups: group 1 gets ref 1, its subgroups 2 to
        /// 4; group 2 gets 5, its subgroups 6 to 8; models start at 9.
        /// </summary>
        public List<StandardModelTreeNodeRec> getStandardModels(int prodType, int dbId, int firm, int period, bool forAdmin)
        {
            List<StandardModelTreeNodeRec> lst = new List<StandardModelTreeNodeRec>();

            //----> Groups
            List<StandardModelGroupRec> group = getStandardModelGroupList(prodType);
            List<StandardModelSubGroupRec> subGroup = getStandardModelSubGroupList(prodType);
            // When this returns null, groupHasModels rejects every group and the model section is
            // skipped, so the result is an empty list.
            List<StandardModelRec> modelList = getStandardModelList(prodType, dbId, firm, period, forAdmin);
            int nodeRef = 0;

            if (group != null && group.Count > 0)
            {
                // Read once, so every group and subgroup title in this call uses the same culture
                // for GetName.
                string cultureName = System.Threading.Thread.CurrentThread.CurrentCulture.Name;

                //----> Main groups
                foreach (StandardModelGroupRec g in group)
                {
                    // Incremented outside the try, so a node that fails to build still uses up its
                    // ref.
                    nodeRef++;

                    // Keeps the main group's ref because nodeRef keeps moving in the subgroup
                    // loop; each subgroup node of this group uses it as its parent.
                    int nodeMainGrpRef = nodeRef;

                    try
                    {
                        StandardModelTreeNodeRec treeNode = new StandardModelTreeNodeRec()
                        {
                            nodeRef = nodeMainGrpRef,
                            nodeParentRef = 0,
                            nodeTitle = g.GetName(cultureName),
                            nodeMainGrp = g.CODE,
                            nodeType = StandardModelTreeNodeTypeEnum.ndTypeGroup
                        };

                        //----> Set if has Model(s) 
                        if (groupHasModels(modelList, g.CODE, 0))
                        {
                            // A main group node is added only when at least one model uses this
                            // main group, so empty groups stay out of the tree.
                            lst.Add(treeNode);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure is logged as a warning and the node is left out. The subgroup
                        // loop for this group still runs.
                        logUtil.Warn(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "getStandardModels.1", e);
                    }

                    //----> Sub Groups
                    foreach (StandardModelSubGroupRec sg in subGroup ?? new List<StandardModelSubGroupRec>())
                    {
                        nodeRef++;

                        try
                        {
                            StandardModelTreeNodeRec treeNode = new StandardModelTreeNodeRec()
                            {
                                nodeRef = nodeRef,
                                nodeParentRef = nodeMainGrpRef,
                                nodeTitle = sg.GetName(cultureName),
                                nodeMainGrp = g.CODE,
                                nodeSubGrp = sg.CODE,
                                nodeType = StandardModelTreeNodeTypeEnum.ndTypeSubGroup
                            };

                            //----> Set if has Model(s) 
                            if (groupHasModels(modelList, g.CODE, sg.CODE))
                            {
                                // A subgroup node is added only under main groups that have a
                                // model in exactly this main and subgroup pair.
                                lst.Add(treeNode);
                            }
                        }
                        catch (Exception e)
                        {
                            logUtil.Warn(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "getStandardModels.2", e);
                        }
                    }
                }
            }

            //----> Models
            if (modelList != null && modelList.Count > 0)
            {
                // Models are processed after all group nodes are in lst. getNodeParentRef can
                // therefore find any group or subgroup node, whichever order the models come in.
                foreach (StandardModelRec m in modelList)
                {
                    nodeRef++;

                    try
                    {
                        StandardModelTreeNodeRec treeNode = new StandardModelTreeNodeRec()
                        {
                            nodeRef = nodeRef,
                            nodeParentRef = getNodeParentRef(lst, m.MAINGROUP, m.SUBGROUP),
                            nodeTitle = m.DESCRIPTION,
                            nodeMainGrp = m.MAINGROUP,
                            nodeSubGrp = m.SUBGROUP,
                            nodeType = StandardModelTreeNodeTypeEnum.ndTypeModel,
                            modelPHYSICALNAME = m.PHYSICALNAME
                        };

                        //----> Has Parent
                        lst.Add(treeNode);
                    }
                    catch (Exception e)
                    {
                        logUtil.Warn(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType, "getStandardModels.3", e);
                    }
                }
            }

            return lst;
        }

        /// <summary>
        /// Gets selected tuple
        /// </summary>
        /// <param name="name"></param>
        /// <param name="modelName"></param>
        /// <returns></returns>
        public List<StandardModelRec> GetSelectedRecord(string name, string modelName)
        {
            List<StandardModelRec> lst = new List<StandardModelRec>();
            // A table name cannot be bound as a SqlParameter, so modelName is part of the text
            // while the PHYSICALNAME value goes through @PHYSICALNAME.
            string query = $"SELECT * FROM {modelName} WHERE PHYSICALNAME = @PHYSICALNAME";

            string error = string.Empty;

            // A null name is sent as an empty string, so it matches rows whose PHYSICALNAME is
            // empty.
            using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(query, new SqlParameter[] { new SqlParameter("@PHYSICALNAME", name ?? string.Empty) }, 0, ref error))
            {
                if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        StandardModelRec rec = new StandardModelRec();

                        rec.LOGICALREF = AppGlobal.dbIntValue(row["LOGICALREF"]);
                        rec.STOREDPROC = AppGlobal.dbStrValue(row["STOREDPROC"]);


                        lst.Add(rec);
                    }
                }
                else
                {
                    return null;
                }
            }

            return lst;
        }


        /// <summary>
        /// Builds the prefix placed before table names. firmDBName replaces DbRealName when it is
        /// not empty, and a null dbInf gives an empty prefix. Local with isSystem: "[X].dbo.";
        /// local without isSystem: "[X]..", where the empty owner means the default schema; local
        /// nameOnly: "[X]". Remote with DbName "S" and a listed type: "[S].[X].dbo.", or "[S].[X]"
        /// with nameOnly. isSystem has no effect on the remote branch.
        /// </summary>
        public string getTableDbPrefix(StandardModelDataBaseRec dbInf, bool isSystem, string firmDBName, bool nameOnly)
        {
            string str = String.Empty;
            if (dbInf != null)
            {
                if (dbInf.DbIsLocal == 1)
                {
                    if (nameOnly)
                    {
                        str = string.Format("[{0}]", string.IsNullOrEmpty(firmDBName) ? dbInf.DbRealName : firmDBName);
                    }
                    else
                    {
                        str = string.Format("[{0}].{1}.", string.IsNullOrEmpty(firmDBName) ? dbInf.DbRealName : firmDBName, isSystem ? "dbo" : string.Empty);
                    }
                }
                else
                {
                    string owner = string.Empty;
                    // Both groups of listed types set the owner to dbo. Any other DBType leaves
                    // the owner empty, giving a prefix such as "[S].[X]..".
                    switch ((ParentErpTypeEnum)dbInf.DBType)
                    {
                        case ParentErpTypeEnum.parentErpTypeLogo:
                        case ParentErpTypeEnum.parentErpTypeGrup:
                        case ParentErpTypeEnum.parentErpTypeOkt:
                        case ParentErpTypeEnum.parentErpTypeWinLogoIO:
                        case ParentErpTypeEnum.parentErpTypeDorlevelStok:
                        case ParentErpTypeEnum.parentErpTypeIntlogoCari:
                            owner = "dbo";
                            break;
                        case ParentErpTypeEnum.parentErpTypeDorlevel:
                            owner = "dbo";
                            break;
                    }

                    if (nameOnly)
                    {
                        str = string.Format("[{0}].[{1}]", dbInf.DbName, string.IsNullOrEmpty(firmDBName) ? dbInf.DbRealName : firmDBName);
                    }
                    else
                    {
                        str = string.Format("[{0}].[{1}].{2}.", dbInf.DbName, string.IsNullOrEmpty(firmDBName) ? dbInf.DbRealName : firmDBName, owner);
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// For parentErpTypeLogo, lists the firms in L_CAPIFIRM that are registered in
        /// DORRANOR_DATABASES_DETAIL for this database, ordered by number. For
        /// parentErpTypeDorlevel, returns a single firm 0 with an empty name. Every other type gets
        /// an empty list.
        /// </summary>
        public List<Firm> getFirms(StandardModelDataBaseRec dbInf)
        {
            List<Firm> lst = new List<Firm>();

            switch (AppGlobal.parentErpType)
            {
                case ParentErpTypeEnum.parentErpTypeLogo:

                    // isSystem true gives a dbo owner on a local database, so L_CAPIFIRM is read
                    // from the dbo schema there.
                    string tableDbPrefix = getTableDbPrefix(dbInf, true, null, false);

                    StringBuilder qry = new StringBuilder();
                    qry.AppendLine("SELECT");
                    qry.AppendLine("	NR, NAME");
                    qry.AppendLine("FROM");
                    qry.AppendLine($"	{tableDbPrefix}L_CAPIFIRM WITH(NOLOCK)");
                    qry.AppendLine("WHERE");
                    qry.AppendLine("	NR IN (SELECT FIRM FROM DORRANOR_DATABASES_DETAIL WITH(NOLOCK) WHERE (DBID = @DBID))");
                    qry.AppendLine("ORDER BY NR");

                    string error = "";

                    // dbInf must not be null in this branch, because dbInf.DbID is read to bind
                    // @DBID.
                    using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(qry.ToString(), new SqlParameter[] { new SqlParameter("@DBID", dbInf.DbID) }, 0, ref error))
                    {
                        if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                Firm firm = new Firm();
                                // A NULL NR becomes firm 0 and a NULL NAME becomes an empty name,
                                // so a row with NULLs is still listed.
                                if (row["NR"] != DBNull.Value)
                                {
                                    firm.Nr = Convert.ToInt32(row["NR"]);
                                }
                                else
                                {
                                    firm.Nr = 0;
                                }

                                if (row["NAME"] != DBNull.Value)
                                {
                                    firm.Name = Convert.ToString(row["NAME"]);
                                }
                                else
                                {
                                    firm.Name = string.Empty;
                                }

                                lst.Add(firm);
                            }
                        }
                    }
                    break;
                case ParentErpTypeEnum.parentErpTypeDorlevel:
                    // Firm 0 here matches the period 0 returned by getPeriods for the same type.
                    lst.Add(new Firm { Nr = 0, Name = "" });
                    break;
            }

            return lst;
        }

        /// <summary>
        /// For parentErpTypeLogo, lists the periods of firmNr from L_CAPIPERIOD whose numbers
        /// appear as TERM in the detail rows of this database. For parentErpTypeDorlevel, returns a
        /// single period 0 with empty text. Every other type gets an empty list.
        /// </summary>
        public List<Period> getPeriods(StandardModelDataBaseRec dbInf, int firmNr)
        {
            List<Period> lst = new List<Period>();

            switch (AppGlobal.parentErpType)
            {
                case ParentErpTypeEnum.parentErpTypeLogo:

                    string tableDbPrefix = getTableDbPrefix(dbInf, true, null, false);
                    StringBuilder qry = new StringBuilder();

                    qry.AppendLine("SELECT");
                    qry.AppendLine("	NR, BEGDATE, ENDDATE");
                    qry.AppendLine("FROM");
                    qry.AppendLine($" {tableDbPrefix}L_CAPIPERIOD");
                    qry.AppendLine("WHERE");
                    qry.AppendLine("	(FIRMNR = @FIRMNR)");
                    qry.AppendLine("	AND (NR IN (SELECT  TERM FROM DORRANOR_DATABASES_DETAIL WHERE DBID=@DBID))");
                    qry.AppendLine("ORDER BY NR");

                    List<SqlParameter> paramList = new List<SqlParameter>();
                    paramList.Add(new SqlParameter("@FIRMNR", firmNr));
                    paramList.Add(new SqlParameter("@DBID", dbInf.DbID));

                    string error = "";

                    using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(qry.ToString(), paramList.ToArray(), 0, ref error))
                    {
                        if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                Period period = new Period();

                                if (row["NR"] != DBNull.Value)
                                {
                                    period.Nr = Convert.ToInt32(row["NR"]);
                                }
                                else
                                {
                                    period.Nr = 0;
                                }

                                // NULL dates become DateTime.MinValue, and the checks below turn
                                // that into empty text.
                                DateTime dtBegDate = (row["BEGDATE"] != DBNull.Value) ? Convert.ToDateTime(row["BEGDATE"]) : DateTime.MinValue;
                                DateTime dtEndDate = (row["ENDDATE"] != DBNull.Value) ? Convert.ToDateTime(row["ENDDATE"]) : DateTime.MinValue;

                                string begDate = "";
                                string endDate = "";

                                if (dtBegDate > DateTime.MinValue)
                                {
                                    begDate = dtBegDate.ToShortDateString();
                                }
                                if (dtEndDate > DateTime.MinValue)
                                {
                                    endDate = dtEndDate.ToShortDateString();
                                }

                                // Example: period 3 with both dates NULL shows "(3) ..". When
                                // dates are present, ToShortDateString formats them in the current
                                // culture.
                                period.PeriodRangeTxt = $"({period.Nr}) {begDate}..{endDate}";

                                lst.Add(period);
                            }
                        }
                    }
                    break;
                case ParentErpTypeEnum.parentErpTypeDorlevel:
                    lst.Add(new Period { Nr = 0, PeriodRangeTxt = "" });
                    break;
            }

            return lst;
        }

        /// <summary>
        /// Builds the database tree for the current parent ERP type. For parentErpTypeLogo, the
        /// application's own database is taken first when it holds L_CAPIFIRM. Each linked server
        /// reported by sp_linkedservers then follows if it passes IsLogoDb. For
        /// parentErpTypeDorlevel, each allowed database name on the application's server gets a
        /// node set. Other types return an empty list.
        /// </summary>
        public List<LogoDbNode> prepareDBTree(int prodType)
        {
            // May be null when no database is registered for prodType; GetDbNodes then leaves
            // every nodeDbId at its initial value.
            List<StandardModelDataBaseRec> usedDbList = getStandardModelDbList(prodType);

            List<LogoDbNode> nodes = new List<LogoDbNode>();

            switch (AppGlobal.parentErpType)
            {
                case ParentErpTypeEnum.parentErpTypeLogo:
                    DbFields localServer = new DbFields();
                    localServer.dbDataSource = AppGlobal.appDBInfo.SqlServerName;
                    localServer.dbCat = AppGlobal.appDBInfo.DbName;
                    // Set to the number of parentErpTypeLogo as text so that IsLogoDb's
                    // product-name check passes for the local server.
                    localServer.dbProductName = ((int)ParentErpTypeEnum.parentErpTypeLogo).ToString();
                    localServer.dbName = AppGlobal.appDBInfo.DbName;
                    localServer.isLocalDb = true;

                    if (IsLogoDb(localServer))
                    {
                        nodes.AddRange(GetDbNodes(localServer, usedDbList));
                    }

                    // sp_linkedservers is the SQL Server system procedure that lists the linked
                    // servers defined on the instance; each returned row is handed to the DbFields
                    // constructor.
                    string query = "EXEC sp_linkedservers";

                    string error = "";

                    using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(query, null, 0, ref error))
                    {
                        if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                DbFields linkedServer = new DbFields(row);
                                // A linked server whose dbName equals the local database name is
                                // skipped, so it cannot add a second set of nodes under that name.
                                if (IsLogoDb(linkedServer) && linkedServer.dbName != localServer.dbName)
                                {
                                    nodes.AddRange(GetDbNodes(linkedServer, usedDbList));
                                }
                            }
                        }
                    }
                    break;
                case ParentErpTypeEnum.parentErpTypeDorlevel:
                    // This cast assumes ErpInfo is an ErpInfoDorlevel under this ERP type; any
                    // other runtime type throws InvalidCastException.
                    ErpInfoDorlevel dorlevelInfo = (ErpInfoDorlevel)AppGlobal.ErpInfo;
                    if (dorlevelInfo.AllowedDbNames != null && dorlevelInfo.AllowedDbNames.Count > 0)
                    {
                        foreach (string dbCat in dorlevelInfo.AllowedDbNames)
                        {
                            DbFields dbFields = new DbFields();
                            dbFields.dbDataSource = AppGlobal.appDBInfo.SqlServerName;
                            dbFields.dbCat = dbCat;
                            dbFields.dbProductName = ((int)ParentErpTypeEnum.parentErpTypeDorlevel).ToString();
                            dbFields.dbName = dbCat;
                            dbFields.isLocalDb = true;

                            nodes.AddRange(GetDbNodes(dbFields, usedDbList));
                        }
                    }

                    break;
            }

            return nodes;
        }

        /// <summary>
        /// Builds one database node and appends the firm and period nodes returned by GetFirmNodes,
        /// so the list holds the database first and then each firm followed by its periods.
        /// nodeDbId is set from the first registered database that fits this server. It stays at
        /// its initial value when none fits.
        /// </summary>
        private List<LogoDbNode> GetDbNodes(DbFields linkedServer, List<StandardModelDataBaseRec> usedDbList)
        {
            List<LogoDbNode> nodes = new List<LogoDbNode>();

            LogoDbNode dbNode = new LogoDbNode();
            dbNode.nodeType = LogoDbNodeType.ndTypeDb;

            // Only the application's own server and database without a dbID get the server name
            // plus the localized Local label; every other node is titled with dbName.
            dbNode.nodeTitle = ((linkedServer.dbDataSource == AppGlobal.appDBInfo.SqlServerName &&
                                linkedServer.dbCat == AppGlobal.appDBInfo.DbName &&
                                string.IsNullOrEmpty(linkedServer.dbID))
                                                            ? linkedServer.dbDataSource + " - (" + LocalizationHelper.localize("StandartModelHelper_Local") + ")"
                                                            : linkedServer.dbName);

            dbNode.nodeId = linkedServer.dbName;
            dbNode.nodeLinkInfo = linkedServer;
            dbNode.isLocalDb = linkedServer.isLocalDb;

            // Converted to 1 or 0 so it can be compared with the int DbIsLocal of the registered
            // records.
            int isLocalDb = ((linkedServer.isLocalDb) ? 1 : 0);

            if (usedDbList != null)
            {
                // Only registrations whose DbRealName equals dbCat are considered. With no dbID
                // and a matching locality, the first one is taken. Otherwise its alias must equal
                // dbID. Example: dbCat "X" and dbID "SRV2" skip a registration with alias "SRV1"
                // and take one with alias "SRV2".
                foreach (StandardModelDataBaseRec usedDB in usedDbList)
                {
                    if (usedDB.DbRealName.Equals(linkedServer.dbCat))
                    {
                        if (string.IsNullOrEmpty(linkedServer.dbID) && usedDB.DbIsLocal.Equals(isLocalDb))
                        {
                            //----> Continue with found first database for local
                            dbNode.nodeDbId = Convert.ToInt32(usedDB.DbID);
                            break;
                        }
                        else if (!usedDB.DbAlias.Equals(linkedServer.dbID))
                        {
                            //----> Pass current - Servers does not match
                            continue;
                        }

                        dbNode.nodeDbId = Convert.ToInt32(usedDB.DbID);
                        break;
                    }
                }
            }

            // The database node is added before its children, so a consumer walking the list meets
            // each parent before the nodes that point to it.
            nodes.Add(dbNode);//to Tree

            nodes.AddRange(GetFirmNodes(linkedServer, dbNode));//to List

            return nodes;
        }

        /// <summary>
        /// For parentErpTypeLogo, returns every firm of the server's L_CAPIFIRM, each followed by
        /// its period nodes. For parentErpTypeDorlevel, no nodes are returned; instead
        /// parentNode.dorlevelModelExist is set when a detail row exists for the parent's nodeDbId.
        /// Other types return an empty list.
        /// </summary>
        private List<LogoDbNode> GetFirmNodes(DbFields linkedServer, LogoDbNode parentNode)
        {
            List<LogoDbNode> nodes = new List<LogoDbNode>();
            string error;
            switch (AppGlobal.parentErpType)
            {
                case ParentErpTypeEnum.parentErpTypeLogo:


                    // The left join keeps firms that have no detail row, leaving their DBID NULL.
                    // DISTINCT collapses the repeats that appear when one firm has several detail
                    // rows for this DBID, such as one per term.
                    string query = $"SELECT DISTINCT F.NR, F.NAME,F.DBNAME, D.DBID FROM {GetLogoDbPrefix(linkedServer)}L_CAPIFIRM F " +
                                   $"LEFT OUTER JOIN DORRANOR_DATABASES_DETAIL D ON(F.NR=D.FIRM AND D.DBID = {parentNode.nodeDbId}) " +
                                    "ORDER BY NR";

                    error = "";

                    using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(query, null, 0, ref error))
                    {
                        if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                LogoDbNode firmNode = new LogoDbNode();
                                firmNode.nodeType = LogoDbNodeType.ndTypeFirm;
                                firmNode.nodeLinkInfo = parentNode.nodeLinkInfo;

                                // A non-NULL DBID means the firm is registered for this database;
                                // otherwise nodeDbId keeps its initial value.
                                if (!DBNull.Value.Equals(row["DBID"]))
                                {
                                    firmNode.nodeDbId = Convert.ToInt32(row["DBID"]);//If firm model exist
                                }

                                firmNode.nodeFirmNr = AppGlobal.dbIntValue(row["NR"]);
                                firmNode.nodeFirmDBName = AppGlobal.dbStrValue(row["DBNAME"]);
                                // Ids chain the parent id and the number. Example: database node
                                // "SRV" and firm 1 give "SRV-1", and period 2 of that firm becomes
                                // "SRV-1-2".
                                firmNode.nodeId = string.Format("{0}-{1}", parentNode.nodeId, firmNode.nodeFirmNr);
                                firmNode.nodeTitle = string.Format("{0} ({1})", AppGlobal.dbStrValue(row["NAME"]), firmNode.nodeFirmNr);
                                firmNode.nodeParentId = parentNode.nodeId;

                                nodes.Add(firmNode);

                                // Period nodes follow their firm node directly, keeping each
                                // firm's periods grouped after it.
                                nodes.AddRange(GetPeriodNodes(linkedServer, firmNode));
                            }
                        }
                    }
                    break;
                case ParentErpTypeEnum.parentErpTypeDorlevel:
                    // parentNode.nodeDbId is inlined as a number, so a database node that matched
                    // no registration looks up detail rows under its initial id value.
                    string queryByDbModel = $"SELECT DBID FROM dbo.DORRANOR_DATABASES_DETAIL WHERE (DBID = {parentNode.nodeDbId})";
                    error = "";
                    var modelDb = AppGlobal.GetExecuteScalarResultFromBaseConnection(queryByDbModel, null, ref error);
                    // Any non-null scalar counts as an existing model; the returned value itself
                    // is not used.
                    if(modelDb != null)
                    {
                        parentNode.dorlevelModelExist=true;

                    }
                    break;
            }

            return nodes;
        }

        /// <summary>
        /// For parentErpTypeLogo, returns one node per period of the parent firm. Each node is
        /// marked with a DBID when a detail row exists for the same database, firm and term. For
        /// parentErpTypeDorlevel, returns a single period 0 that inherits the parent's nodeDbId.
        /// Other types return an empty list.
        /// </summary>
        private List<LogoDbNode> GetPeriodNodes(DbFields linkedServer, LogoDbNode parent)
        {
            List<LogoDbNode> nodes = new List<LogoDbNode>();
            string error;

            switch (AppGlobal.parentErpType)
            {
                case ParentErpTypeEnum.parentErpTypeLogo:

                    // The join needs the database, the firm and the term to match, so DBID is set
                    // only on periods registered for exactly this firm.
                    string query = $"SELECT DISTINCT P.NR, D.DBID FROM {GetLogoDbPrefix(linkedServer)}L_CAPIPERIOD P " +
                                   $"LEFT OUTER JOIN DORRANOR_DATABASES_DETAIL D ON(P.NR=D.TERM AND D.DBID = {parent.nodeDbId} AND D.FIRM={parent.nodeFirmNr}) " +
                                   $"WHERE P.FIRMNR={parent.nodeFirmNr} ORDER BY NR";

                    error = "";

                    using (DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(query, null, 0, ref error))
                    {
                        if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                        {
                            foreach (DataRow row in dt.Rows)
                            {
                                LogoDbNode periodNode = new LogoDbNode();
                                periodNode.nodeType = LogoDbNodeType.ndTypePeriod;
                                // The title is just the period number as text; the node id below
                                // adds the parent chain.
                                periodNode.nodeTitle = Convert.ToString(row["NR"]);
                                periodNode.nodeLinkInfo = parent.nodeLinkInfo;

                                if (!DBNull.Value.Equals(row["DBID"]))
                                {
                                    periodNode.nodeDbId = Convert.ToInt32(row["DBID"]);//If firm model exist
                                }

                                periodNode.nodeFirmNr = parent.nodeFirmNr;
                                periodNode.nodePeriodNr = Convert.ToInt32(row["NR"]);
                                periodNode.nodeFirmDBName = parent.nodeFirmDBName;
                                periodNode.nodeId = string.Format("{0}-{1}", parent.nodeId, periodNode.nodePeriodNr);
                                periodNode.nodeParentId = parent.nodeId;

                                nodes.Add(periodNode);
                            }
                        }
                    }
                    break;
                case ParentErpTypeEnum.parentErpTypeDorlevel:
                    LogoDbNode periodNode2 = new LogoDbNode();
                    periodNode2.nodeType = LogoDbNodeType.ndTypePeriod;
                    periodNode2.nodeTitle = "0";
                    periodNode2.nodeLinkInfo = parent.nodeLinkInfo;
                    periodNode2.nodeFirmNr = parent.nodeFirmNr;
                    periodNode2.nodePeriodNr = 0;
                    periodNode2.nodeFirmDBName = parent.nodeFirmDBName;
                    periodNode2.nodeId = string.Format("{0}-{1}", parent.nodeId, periodNode2.nodePeriodNr);
                    periodNode2.nodeParentId = parent.nodeId;
                    // The parent's nodeDbId is copied over, so period 0 counts as registered
                    // whenever its parent does.
                    periodNode2.nodeDbId = parent.nodeDbId;

                    nodes.Add(periodNode2);
                    break;
            }


            return nodes;
        }

        /// <summary>
        /// Returns true only when the product name is the number of parentErpTypeLogo as text and
        /// that database holds a user table (xtype 'U') named L_CAPIFIRM. The existence check runs
        /// through the prefix from GetLogoDbPrefix, so it reaches linked databases too.
        /// </summary>
        private bool IsLogoDb(DbFields server)
        {
            bool isLogoDb = server.dbProductName == ((int)ParentErpTypeEnum.parentErpTypeLogo).ToString();
            if (isLogoDb)
            {
                string query = $"if exists (select * from {GetLogoDbPrefix(server)}sysobjects where  name = 'L_CAPIFIRM' and xtype = 'U') SELECT 1  ELSE  SELECT 0";
                string error = string.Empty;
                object obj = AppGlobal.GetExecuteScalarResultFromBaseConnection(query, null, ref error);
                // The IF EXISTS query returns an int 1 or 0, which is why the direct unboxing cast
                // applies; a null scalar counts as not a match.
                if (obj != null && (int)obj == 1)
                {
                    isLogoDb = true;
                }
                else
                {
                    isLogoDb = false;
                }
            }

            return isLogoDb;
        }

        /// <summary>
        /// Wraps the DbFields in a temporary registration of type parentErpTypeLogo and asks
        /// getTableDbPrefix for a non-system, full prefix. Example: a local database "X" gives
        /// "[X]..", and a linked server "S" with catalogue "X" gives "[S].[X].dbo.", since that
        /// type gets the dbo owner.
        /// </summary>
        private string GetLogoDbPrefix(DbFields server)
        {
            StandardModelDataBaseRec db = new StandardModelDataBaseRec();
            db.DbRealName = server.dbCat;
            db.DbName = server.dbName;
            db.DBType = (int)ParentErpTypeEnum.parentErpTypeLogo;
            db.DbIsLocal = (server.isLocalDb) ? 1 : 0;

            return getTableDbPrefix(db, false, null, false);
        }
    }
}
