using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValvaTia.Helper;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

namespace ValvaTia.LinkedTables
{
    /// <summary>
    /// Browse form for the rows of LGB_LINKEDTABLES, each a user-defined table with its linked
    /// Excel file and sheet. From here records are added manually or from Excel, their data is
    /// edited, or they are deleted together with their details and physical table.
    /// </summary>
    public class LinkedTablesBrws : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pnlFooter;
        private DevExpress.XtraGrid.GridControl gridCtrlBrws;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBrws;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colTable;
        private DevExpress.XtraGrid.Columns.GridColumn colRelatedExcelFile;
        private DevExpress.XtraGrid.Columns.GridColumn colExcelSheet;
        private DevExpress.XtraEditors.PanelControl pnlBody;
        private DevExpress.XtraEditors.SimpleButton btnEditData;
        private DevExpress.XtraEditors.SimpleButton btnAddNewFromXl;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private DevExpress.XtraEditors.SimpleButton btnClose;

        #region Constructor, Load & etc

        public LinkedTablesBrws()
        { 
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the list from LGB_LINKEDTABLES and sets the Edit and Delete buttons from the
        /// result.
        /// </summary>
        private void refreshBrwsQry()
        {
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine(" SELECT [ID]");
            sbSql.AppendLine("      ,[TABLENAME]");
            sbSql.AppendLine("      ,[LINKEDEXCEL]");
            sbSql.AppendLine("      ,[LINKEDEXCELSHEET]");
            sbSql.AppendLine(" FROM [LGB_LINKEDTABLES]");

            string hataMsj = string.Empty;
            // A null result leaves the grid bound to null; the error text in hataMsj is not shown
            // here.
            DataTable dt = AppGlobal.GetDataTableOfQueryFromBaseConnection(sbSql.ToString(), null, 0, ref hataMsj);

            if (dt != null)
                if (dt.Columns != null && dt.Columns.IndexOf("ID") > -1)
                    if (dt.PrimaryKey == null || dt.PrimaryKey.Length == 0)
                    {
                        // A primary key on ID is what lets Rows.Find in AddNew and AddNewFromExcel
                        // look up the new record by its ID. Without it, Rows.Find throws, and the
                        // empty catch there hides it, so the new row simply isn't focused.
                        dt.PrimaryKey = new DataColumn[] { dt.Columns["ID"] };
                    }

            gridCtrlBrws.DataSource = dt;

            // Edit and Delete are disabled when the query returned no table or no rows.
            bool isAReCo = dt == null || dt.Rows == null || dt.Rows.Count <= 0;
            btnEditData.Enabled = !isAReCo;
            btnDelete.Enabled = !isAReCo;
        }

        private void LinkedTablesBrws_Load(object sender, EventArgs e)
        {
            LocalizationHelper.localizeForm(this);

            // The metadata tables are created before their primary keys and before the first
            // query. refreshBrwsQry selects from LGB_LINKEDTABLES, so that table must exist first.
            if (!LinkedTablesHelper.tableExist("LGB_LINKEDTABLES"))
                LinkedTablesHelper.createLGB_LINKEDTABLES();

            if (!LinkedTablesHelper.tableExist("LGB_LINKEDTABLE_DETAILS"))
                LinkedTablesHelper.createLGB_LINKEDTABLE_DETAILS();

            if (!LinkedTablesHelper.hasPrimaryKey("LGB_LINKEDTABLES"))
                LinkedTablesHelper.createPrimaryKey("LGB_LINKEDTABLES");

            if (!LinkedTablesHelper.hasPrimaryKey("LGB_LINKEDTABLE_DETAILS"))
                LinkedTablesHelper.createPrimaryKey("LGB_LINKEDTABLE_DETAILS");

            refreshBrwsQry();
        }

        /// <summary>
        /// Keyboard shortcuts call the click handlers directly and ignore the buttons' Enabled
        /// state. This is why each handler checks the focused row again.
        /// </summary>
        private void gridCtrlBrws_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
                btnAddNew_Click(sender, e);
            if (e.KeyCode == Keys.Delete)
                btnDelete_Click(sender, e);
            if (e.KeyCode == Keys.Return)
                btnEditData_Click(sender, e);
            if (e.KeyCode == Keys.F5 || e.KeyCode == Keys.F9)
                refreshBrwsQry();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Functions

        /// <summary>
        /// Opens the manual editor. On OK, the list is reloaded and the row whose ID the editor put
        /// in passClass is focused.
        /// </summary>
        private void AddNew()
        {
            IntPassClass passClass = new IntPassClass();
            LinkedTablesEditor frm = new LinkedTablesEditor(passClass);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The list is reloaded before the lookup, so the record the editor just saved is
                // in the table when Rows.Find runs.
                refreshBrwsQry();

                try
                {
                    // IntVal is only used when it is above zero. Otherwise, or when the row isn't
                    // found, the focus stays where the reload left it.
                    if (passClass.IntVal > 0)
                        if (gridCtrlBrws.DataSource != null && gridCtrlBrws.DataSource is DataTable)
                        {
                            DataRow fnddrw = ((DataTable)gridCtrlBrws.DataSource).Rows.Find(passClass.IntVal);
                            if (fnddrw != null)
                            {
                                gridViewBrws.ClearSelection();
                                // IndexOf gives the position in the DataTable, not in the grid.
                                // GetRowHandle maps it to the view's row handle, which can differ
                                // when the grid is sorted.
                                int rowIndx = ((DataTable)gridCtrlBrws.DataSource).Rows.IndexOf(fnddrw);
                                gridViewBrws.FocusedRowHandle = gridViewBrws.GetRowHandle(rowIndx);
                            }
                        }
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Same flow as AddNew, with the Excel import wizard setting the new ID.
        /// </summary>
        private void AddNewFromExcel()
        {
            IntPassClass passClass = new IntPassClass();
            LinkedTablesExcelImpWiz frm = new LinkedTablesExcelImpWiz(passClass);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                refreshBrwsQry();

                try
                {
                    if (passClass.IntVal > 0)
                        if (gridCtrlBrws.DataSource != null && gridCtrlBrws.DataSource is DataTable)
                        {
                            DataRow fnddrw = ((DataTable)gridCtrlBrws.DataSource).Rows.Find(passClass.IntVal);
                            if (fnddrw != null)
                            {
                                gridViewBrws.ClearSelection();
                                int rowIndx = ((DataTable)gridCtrlBrws.DataSource).Rows.IndexOf(fnddrw);
                                gridViewBrws.FocusedRowHandle = gridViewBrws.GetRowHandle(rowIndx);
                            }
                        }
                }
                catch
                { }
            }
        }

        private void setStateOfbtnImportFromExcel()
        {
        }
        #endregion

        #region GridView  Events

        private void gridViewBrws_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            setStateOfbtnImportFromExcel();
        }
        #endregion

        #region Buttom Events

        /// <summary>
        /// This handler also runs on a grid double-click and on Return. A null ID becomes 0, and an
        /// empty table name makes it do nothing.
        /// </summary>
        private void btnEditData_Click(object sender, EventArgs e)
        {
            if (gridViewBrws != null && gridViewBrws.DataSource != null && gridViewBrws.FocusedRowHandle != GridControl.InvalidRowHandle)
            {
                DataRow drw = gridViewBrws.GetDataRow(gridViewBrws.FocusedRowHandle);

                if (drw != null)
                {
                    int id;
                    if (drw["ID"] != DBNull.Value) id = Convert.ToInt32(drw["ID"]);
                    else id = 0;

                    string tableName;
                    if (drw["TABLENAME"] != DBNull.Value) tableName = Convert.ToString(drw["TABLENAME"]);
                    else tableName = string.Empty;

                    string fileName;
                    if (drw["LINKEDEXCEL"] != DBNull.Value) fileName = Convert.ToString(drw["LINKEDEXCEL"]);
                    else fileName = string.Empty;

                    string sheetName;
                    if (drw["LINKEDEXCELSHEET"] != DBNull.Value) sheetName = Convert.ToString(drw["LINKEDEXCELSHEET"]);
                    else sheetName = string.Empty;

                    if (!string.IsNullOrEmpty(tableName))
                    {
                        // if table does not exist in database then create it first..
                        if (!LinkedTablesHelper.tableExist(tableName))
                        {
                            // The physical table may be missing even though its record exists. If
                            // the user agrees, the table is rebuilt from the field metadata stored
                            // under this ID. If the user declines, the data editor is not opened.
                            if (AppGlobal.ConfirmYn(LUserMessages.msg11))
                            {
                                BindingList<tblField> tlb = LinkedTablesHelper.getTableFielsFromMeta(id);

                                // A null field list means the metadata could not be read, so no
                                // table is created.
                                if (tlb == null)
                                {
                                    AppGlobal.ShowError(LUserMessages.msg13, null);
                                    return;
                                }

                                string hataMsj = string.Empty;
                                if (!LinkedTablesHelper.createTable(tableName, tlb, ref hataMsj))
                                {
                                    AppGlobal.ShowError(LUserMessages.msg12 + hataMsj, null);
                                    return;
                                }
                            }
                            else return;
                        }

                        // if primary key doesn't exist, create it..
                        if (!LinkedTablesHelper.hasPrimaryKey(tableName))
                            LinkedTablesHelper.createPrimaryKey(tableName);

                        LinkedTablesDataEditor frm = new LinkedTablesDataEditor(tableName, id, fileName, sheetName);
                        frm.ShowDialog(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same checks as btnEditData_Click, but it also requires a linked file and sheet.
        /// </summary>
        private void btnImportFromExcel_Click(object sender, EventArgs e)
        {
            if (gridViewBrws != null && gridViewBrws.DataSource != null && gridViewBrws.FocusedRowHandle != GridControl.InvalidRowHandle)
            {
                DataRow drw = gridViewBrws.GetDataRow(gridViewBrws.FocusedRowHandle);

                if (drw != null)
                {
                    int id;
                    if (drw["ID"] != DBNull.Value) id = Convert.ToInt32(drw["ID"]);
                    else id = 0;

                    string tableName;
                    if (drw["TABLENAME"] != DBNull.Value) tableName = Convert.ToString(drw["TABLENAME"]);
                    else tableName = string.Empty;

                    string fileName;
                    if (drw["LINKEDEXCEL"] != DBNull.Value) fileName = Convert.ToString(drw["LINKEDEXCEL"]);
                    else fileName = string.Empty;

                    // delete $ character if it exists at the end of sheet name..
                    string sheetName;
                    // A single trailing "$" is removed from the stored sheet name, e.g. "Sheet1$"
                    // becomes "Sheet1". Only the last character is checked, so "A$$" becomes "A$".
                    if (drw["LINKEDEXCELSHEET"] != DBNull.Value)
                    {
                        sheetName = Convert.ToString(drw["LINKEDEXCELSHEET"]);
                        if (!string.IsNullOrEmpty(sheetName))
                            if (sheetName.Length > 0)
                                if (sheetName.Substring(sheetName.Length - 1, 1).Equals("$"))
                                    sheetName = sheetName.Remove(sheetName.Length - 1, 1);
                    }
                    else sheetName = string.Empty;



                    // Table name, file name and sheet name must all be non-empty, otherwise
                    // nothing happens.
                    if (!string.IsNullOrEmpty(tableName) && !string.IsNullOrEmpty(fileName) && !string.IsNullOrEmpty(sheetName))
                    {
                        // if table does not exist in database then create it first..
                        if (!LinkedTablesHelper.tableExist(tableName))
                        {
                            if (AppGlobal.ConfirmYn(LUserMessages.msg11))
                            {
                                BindingList<tblField> tlb = LinkedTablesHelper.getTableFielsFromMeta(id);

                                if (tlb == null)
                                {
                                    AppGlobal.ShowError(LUserMessages.msg13, null);
                                    return;
                                }

                                string hataMsj = string.Empty;
                                if (!LinkedTablesHelper.createTable(tableName, tlb, ref hataMsj))
                                {
                                    AppGlobal.ShowError(LUserMessages.msg12 + hataMsj, null);
                                    return;
                                }
                            }
                            else return;
                        }

                        // if primary key doesn't exist, create it..
                        if (!LinkedTablesHelper.hasPrimaryKey(tableName))
                            LinkedTablesHelper.createPrimaryKey(tableName);

                        AppGlobal.ConfirmYn(LUserMessages.msg19);
                    }
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (gridViewBrws != null && gridViewBrws.DataSource != null && gridViewBrws.FocusedRowHandle != GridControl.InvalidRowHandle)
            {
                DataRow drw = gridViewBrws.GetDataRow(gridViewBrws.FocusedRowHandle);

                if (drw != null)
                {
                    int id;
                    if (drw["ID"] != DBNull.Value) id = Convert.ToInt32(drw["ID"]);
                    else id = 0;

                    string tableName;
                    if (drw["TABLENAME"] != DBNull.Value) tableName = Convert.ToString(drw["TABLENAME"]);
                    else tableName = string.Empty;

                    // Only records with a positive ID are deleted. A null ID reads as 0 and is
                    // skipped.
                    if (id > 0)
                    {
                        if (AppGlobal.ConfirmYn(LUserMessages.msg14))
                        {
                            // Objects that depend on the table are listed under msg16, and the
                            // user must confirm a second time before anything is removed. An empty
                            // or null list skips this step.
                            List<string> groupBy = LinkedTablesHelper.getDependedObjects(tableName);
                            if (groupBy != null && groupBy.Count > 0)
                            {
                                StringBuilder sbGroupBy = new StringBuilder();
                                sbGroupBy.AppendLine(LUserMessages.msg16);
                                foreach (string grpBy in groupBy)
                                    sbGroupBy.AppendLine(grpBy);

                                if (!AppGlobal.ConfirmYn(sbGroupBy.ToString()))
                                    return;
                            }

                            string hataMsj = string.Empty;

                            // LinkedTablesDataDetail tablosundaki kayıtları sil
                            AppGlobal.ExecuteNonQueryFromBaseConnection(string.Format("DELETE FROM LGB_LINKEDTABLE_DETAILS WHERE (TABLEREF = @prmtableref)", tableName),
                                new SqlParameter[] { new SqlParameter("@prmtableref", id) },
                                ref hataMsj);

                            // LinkedTables tablosundaki kaydı sil
                            AppGlobal.ExecuteNonQueryFromBaseConnection(string.Format("DELETE FROM LGB_LINKEDTABLES WHERE (ID = @prmtableref)", tableName),
                                 new SqlParameter[] { new SqlParameter("@prmtableref", id) },
                                 ref hataMsj);

                            // Tabloyu sil
                            if (!string.IsNullOrEmpty(tableName))
                                AppGlobal.ExecuteNonQueryFromBaseConnection(string.Format("DROP TABLE [{0}]", tableName.Replace("]", "]]")), null, ref hataMsj);

                            refreshBrwsQry();
                        }
                    }
                }

            }
        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            AddNew();
        }

        private void btnAddNewFromXl_Click(object sender, EventArgs e)
        {
            AddNewFromExcel();
        }
        #endregion

        private void pictureEdit1_Click(object sender, EventArgs e)
        {

        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkedTablesBrws));
            this.gridCtrlBrws = new DevExpress.XtraGrid.GridControl();
            this.gridViewBrws = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelatedExcelFile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcelSheet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNewFromXl = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditData = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBody = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlBrws)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBrws)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridCtrlBrws
            // 
            this.gridCtrlBrws.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCtrlBrws.Location = new System.Drawing.Point(0, 0);
            this.gridCtrlBrws.MainView = this.gridViewBrws;
            this.gridCtrlBrws.Name = "gridCtrlBrws";
            this.gridCtrlBrws.Size = new System.Drawing.Size(440, 200);
            this.gridCtrlBrws.TabIndex = 0;
            this.gridCtrlBrws.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBrws});
            this.gridCtrlBrws.DoubleClick += new System.EventHandler(this.btnEditData_Click);
            this.gridCtrlBrws.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCtrlBrws_KeyDown);
            // 
            // gridViewBrws
            // 
            this.gridViewBrws.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.gridViewBrws.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewBrws.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.gridViewBrws.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewBrws.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewBrws.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTable,
            this.colRelatedExcelFile,
            this.colExcelSheet});
            this.gridViewBrws.GridControl = this.gridCtrlBrws;
            this.gridViewBrws.Name = "gridViewBrws";
            this.gridViewBrws.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBrws.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewBrws.OptionsBehavior.Editable = false;
            this.gridViewBrws.OptionsCustomization.AllowGroup = false;
            this.gridViewBrws.OptionsMenu.EnableColumnMenu = false;
            this.gridViewBrws.OptionsMenu.EnableFooterMenu = false;
            this.gridViewBrws.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewBrws.OptionsView.ShowGroupPanel = false;
            this.gridViewBrws.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewBrws_FocusedRowChanged);
            // 
            // colTable
            // 
            this.colTable.Caption = "Tablo";
            this.colTable.FieldName = "TABLENAME";
            this.colTable.Name = "colTable";
            this.colTable.Visible = true;
            this.colTable.VisibleIndex = 0;
            // 
            // colRelatedExcelFile
            // 
            this.colRelatedExcelFile.Caption = "İlişkili Excel Dosyası";
            this.colRelatedExcelFile.FieldName = "LINKEDEXCEL";
            this.colRelatedExcelFile.Name = "colRelatedExcelFile";
            this.colRelatedExcelFile.Visible = true;
            this.colRelatedExcelFile.VisibleIndex = 1;
            // 
            // colExcelSheet
            // 
            this.colExcelSheet.Caption = "Excel Sayfası";
            this.colExcelSheet.FieldName = "LINKEDEXCELSHEET";
            this.colExcelSheet.Name = "colExcelSheet";
            this.colExcelSheet.Visible = true;
            this.colExcelSheet.VisibleIndex = 2;
            // 
            // pnlFooter
            // 
            this.pnlFooter.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.pnlFooter.Appearance.Options.UseBackColor = true;
            this.pnlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFooter.Controls.Add(this.btnClose);
            this.pnlFooter.Controls.Add(this.btnAddNewFromXl);
            this.pnlFooter.Controls.Add(this.btnAddNew);
            this.pnlFooter.Controls.Add(this.btnEditData);
            this.pnlFooter.Controls.Add(this.btnDelete);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(12, 212);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(440, 50);
            this.pnlFooter.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(362, 13);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Kapat";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAddNewFromXl
            // 
            this.btnAddNewFromXl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAddNewFromXl.Appearance.Options.UseBackColor = true;
            this.btnAddNewFromXl.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAddNewFromXl.ImageOptions.Image = global::ValvaTia.Properties.Resources._32AddFrmXls;
            this.btnAddNewFromXl.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddNewFromXl.Location = new System.Drawing.Point(48, 5);
            this.btnAddNewFromXl.Name = "btnAddNewFromXl";
            this.btnAddNewFromXl.Size = new System.Drawing.Size(40, 40);
            this.btnAddNewFromXl.TabIndex = 1;
            this.btnAddNewFromXl.ToolTip = "Yeni Tablo - Excel'den aktarıp oluştur";
            this.btnAddNewFromXl.Click += new System.EventHandler(this.btnAddNewFromXl_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAddNew.Appearance.Options.UseBackColor = true;
            this.btnAddNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAddNew.ImageOptions.Image = global::ValvaTia.Properties.Resources._32kullanicitanimliadd;
            this.btnAddNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddNew.Location = new System.Drawing.Point(2, 5);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(40, 40);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.ToolTip = "Yeni Tablo - Elle oluştur";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnEditData
            // 
            this.btnEditData.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEditData.Appearance.Options.UseBackColor = true;
            this.btnEditData.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnEditData.ImageOptions.Image = global::ValvaTia.Properties.Resources._32kullanicitanimliedit;
            this.btnEditData.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEditData.Location = new System.Drawing.Point(140, 5);
            this.btnEditData.Name = "btnEditData";
            this.btnEditData.Size = new System.Drawing.Size(40, 40);
            this.btnEditData.TabIndex = 3;
            this.btnEditData.ToolTip = "Düzenle";
            this.btnEditData.Click += new System.EventHandler(this.btnEditData_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDelete.ImageOptions.Image = global::ValvaTia.Properties.Resources._32kullanicitanimlidelete;
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(94, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.ToolTip = "Sil";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlBody
            // 
            this.pnlBody.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.pnlBody.Appearance.Options.UseBackColor = true;
            this.pnlBody.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBody.Controls.Add(this.gridCtrlBrws);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(12, 12);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(440, 200);
            this.pnlBody.TabIndex = 0;
            // 
            // LinkedTablesBrws
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 262);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlFooter);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("LinkedTablesBrws.IconOptions.Icon")));
            this.Name = "LinkedTablesBrws";
            this.Padding = new System.Windows.Forms.Padding(12, 12, 12, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kullanıcı Tanımlı Tablolar";
            this.Load += new System.EventHandler(this.LinkedTablesBrws_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCtrlBrws)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBrws)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
