/*
 * Shows a stored procedure name and lists that procedure's parameters in an editable grid, with
 * their names and types read from SQL Server metadata. Calling setSPName starts the load: it sets
 * the label, and fillGridControlSpParamsValue reads the name back from that label, queries the
 * catalog and binds a List<spParamCls> to the grid. setSpParam and getSpParams both work on that
 * bound list, so they see parameters only after setSPName has run outside design mode. For each
 * row, the grid picks a value editor from the parameter's type name.
 */
using ValvaTia.Helper;
using System;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using System.Data.SqlClient;

namespace ValvaTia.Controls
{
    public partial class pnlSpExec : XtraUserControl
    {
        public pnlSpExec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The label is set before the fill, and in design mode too, because
        /// fillGridControlSpParamsValue reads the name from the label rather than from the
        /// argument.
        /// </summary>
        public void setSPName(string sPName)
        {
            this.lblSPName.Text = sPName;
            if(!DesignMode)
            {
                if(string.IsNullOrWhiteSpace(sPName))
                {
                    this.gridControlSpParams.DataSource = new List<spParamCls>();
                }
                else
                {
                    fillGridControlSpParamsValue();
                }
            }
        }

        /// <summary>
        /// Returns true when at least one grid row's name matches, ignoring case, and every
        /// matching row gets the value. Returns false for a null value, a blank name, or a missing
        /// or empty bound list.
        /// </summary>
        public bool setSpParam(spParamCls prm)
        {
            bool blnPrmSet = false;
            if(prm!=null && !string.IsNullOrWhiteSpace(prm.SpParamName)  && prm.SpParamValue!=null && this.gridControlSpParams.DataSource!=null && 
              (this.gridControlSpParams.DataSource is List<spParamCls>) && ((List<spParamCls>)this.gridControlSpParams.DataSource).Count>0 )
            {
                foreach (spParamCls item in (List<spParamCls>)this.gridControlSpParams.DataSource)
                {
                    if(prm.SpParamName.Equals(item.SpParamName,StringComparison.InvariantCultureIgnoreCase))
                    {
                        item.SpParamValue = prm.SpParamValue;
                        blnPrmSet = true;
                    }
                }
            }
            return blnPrmSet;
        }

        /// <summary>
        /// The body panel is enabled only at runtime, so it stays in its designer state in the
        /// designer.
        /// </summary>
        private void pnlSpExec_Load(object sender, EventArgs e)
        {
            if(!DesignMode)
            {
                this.pnlSPBody.Enabled = true;
            }
        }

        /// <summary>
        /// Returns the bound list itself, so values typed into the grid show up in it directly.
        /// </summary>
        public List<spParamCls> getSpParams()
        {
            if(this.gridControlSpParams.DataSource!=null 
                && this.gridControlSpParams.DataSource is List<spParamCls>)
            {
                return (List<spParamCls>)this.gridControlSpParams.DataSource;
            }
            return null;
        }

        void fillGridControlSpParamsValue()
        {
            string fullSPName = this.lblSPName.Text;
            // For example, "Srv.Db.dbo.Proc" splits into four parts, "Db.dbo.Proc" into three and
            // "Proc" into one.
            string[] spNameArr = fullSPName.Split('.');
            if (!string.IsNullOrEmpty(fullSPName))
            {
                var qry = string.Empty;
                // With four parts, srvPart is "[Srv]." and dbPart is "[Db]". With three parts,
                // srvPart is empty and dbPart is "[Db]". The schema part is not used in the query.
                if (spNameArr.Length > 2)
                {
                    string srvPart = spNameArr.Length > 3 ? quoteName(spNameArr[0]) + "." : string.Empty;
                    string dbPart = quoteName(spNameArr[spNameArr.Length > 3 ? 1 : 0]);
                    // Server and database names cannot be SQL parameters, so they are
                    // bracket-quoted into the text. Only the procedure name is sent through @SPNM.
                    qry = $"SELECT p.name AS PARAMETER_NAME, t.name AS DATA_TYPE FROM {srvPart}{dbPart}.sys.procedures sp JOIN {srvPart}{dbPart}.sys.parameters p ON sp.object_id = p.object_id JOIN {srvPart}{dbPart}.sys.types t ON p.user_type_id = t.user_type_id WHERE sp.name = @SPNM";
                }
                else
                {
                    // Names with one or two parts are looked up in the connection's current
                    // database.
                    qry = "SELECT PARAMETER_MODE,PARAMETER_NAME,DATA_TYPE" +
              "  FROM INFORMATION_SCHEMA.PARAMETERS" +
              "  WHERE (SPECIFIC_NAME= @SPNM)";
                }
                
                var err = string.Empty;
               
                List<ValvaTia.Helper.spParamCls> paramLst = new List<ValvaTia.Helper.spParamCls>();
                DataTable dt;
                if (spNameArr.Length > 2)
                {
                    // The last part, for example "Proc", is the name matched against
                    // sys.procedures.
                    dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(qry, new SqlParameter[] { new SqlParameter("@SPNM", spNameArr[spNameArr.Length - 1]) }, -1, ref err);
                }
                else
                {
                    // Here the whole label text is passed as SPECIFIC_NAME.
                    dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(qry, new SqlParameter[] { new SqlParameter("@SPNM", fullSPName) }, -1, ref err);
                }
                // When no rows come back, an empty list is still bound, so earlier parameters do
                // not stay in the grid.
                if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                {
                    for (int r = 0; r < dt.Rows.Count; r++)
                    {
                        DataRow dr = dt.Rows[r];
                        string SpParamName;
                        // A DBNull name or type becomes an empty string, so later string
                        // comparisons have a value to work with.
                        if (dr["PARAMETER_NAME"] != DBNull.Value)
                        {
                            SpParamName =System.Convert.ToString( dr["PARAMETER_NAME"]);
                        }
                        else
                        {
                            SpParamName = string.Empty;
                        }


                        string paramType;
                        if (dr["DATA_TYPE"] != DBNull.Value)
                        {
                            paramType = System.Convert.ToString(dr["DATA_TYPE"]);
                        }
                        else
                        {
                            paramType = string.Empty;
                        }
                        paramLst.Add(new spParamCls() { SpParamName = SpParamName, SpParamType = paramType });
                    }
                }
                this.gridControlSpParams.DataSource = paramLst;

            }
            else
            {
                this.gridControlSpParams.DataSource = new List<spParamCls>();
            }
        }

        /// <summary>
        /// Removes one pair of surrounding brackets and un-doubles "]]", then wraps the name again
        /// and doubles any "]". For example, "Db" gives "[Db]", and "[a]]b]" gives inner "a]b" and
        /// then "[a]]b]", so an already quoted part is not wrapped twice.
        /// </summary>
        private static string quoteName(string part)
        {
            string name = part.Trim();
            if (name.Length >= 2 && name.StartsWith("[") && name.EndsWith("]"))
            {
                name = name.Substring(1, name.Length - 2).Replace("]]", "]");
            }
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Matching on the type is exact and case-sensitive: "int" gets a spin edit, "datetime" a
        /// date edit and "numeric" a calc edit. Any other type, such as "bigint", and any row that
        /// is not an spParamCls get a plain text edit.
        /// </summary>
        private void gridViewSpParams_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.gridColumnSpParamValue)
            {
                object spParamObj = this.gridViewSpParams.GetRow(e.RowHandle);
                if (spParamObj!=null && spParamObj is spParamCls)
                {
                    spParamCls prm = spParamObj as spParamCls;
                    if (prm.SpParamType.Equals("int"))
                    {
                        e.RepositoryItem = this.persistentRepository1.Items["repItemSpinEdit"];
                    }
                    else if (prm.SpParamType.Equals("datetime"))
                    {
                        e.RepositoryItem = this.persistentRepository1.Items["repItemDateEdit"];
                    }
                    else if (prm.SpParamType.Equals("numeric"))
                    {
                        e.RepositoryItem = this.persistentRepository1.Items["repItemCalcEdit"];
                    }
                    else
                    {
                        e.RepositoryItem = this.persistentRepository1.Items["repItemTextEdit"];
                    }
                }
                else
                {
                    e.RepositoryItem = this.persistentRepository1.Items["repItemTextEdit"];
                }
            }
        }
    }
}
