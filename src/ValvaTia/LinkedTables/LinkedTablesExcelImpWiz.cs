/*
 * Lets the user pick an Excel file and sheet, map its columns to typed fields and import the sheet
 * into a new database table. Picking a file fills the sheet list. Selecting a sheet reads it into
 * rawData, builds one fldRec per column for the fields grid and builds a typed DataTable for the
 * preview grid. Editing any field row rebuilds that preview. OK validates the table name and field
 * choices, then saves metadata, creates the table and inserts the preview rows; each step runs
 * only if the previous one succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ValvaTia.Helper;

namespace ValvaTia.LinkedTables
{
    /// <summary>
    /// Modal wizard form; the caller reads DialogResult and, on OK, the id written into the holder
    /// passed to the constructor.
    /// </summary>
    public class LinkedTablesExcelImpWiz : XtraForm
    {
        /// <summary>
        /// Optional holder supplied by the caller; after the table is created, its IntVal receives
        /// the id of the saved table metadata. When it is null, no id is passed back.
        /// </summary>
        private IntPassClass _cls;

        /// <summary>
        /// The holder is stored before the controls are built; control references are usable only
        /// after InitializeComponent returns.
        /// </summary>
        public LinkedTablesExcelImpWiz(IntPassClass cls)
        {
            _cls = cls;
            InitializeComponent();
        }

        #region Events

        private void LinkedTablesExcelImpWiz_Load(object sender, EventArgs e)
        {
            LocalizationHelper.localizeForm(this);
        }

        /// <summary>
        /// Shared by the checkbox and field-type editors. PostEditor commits the cell edit to the
        /// bound fldRec at once, so CellValueChanged fires and the preview is rebuilt while the
        /// editor is still open, not only after the cell loses focus.
        /// </summary>
        private void repositoryItem_EditValueChanged(object sender, EventArgs e)
        {
            gridViewFields.PostEditor();
        }

        #endregion

        #region Business

        /// <summary>
        /// Contents of the current file and sheet, or null when none is loaded. It is set only by
        /// SelectedSheetChanged and cleared by cleanUp. The field builder, the preview builder and
        /// the OK handler read it. Its values array is addressed from 1 for both row and column, as
        /// the loops below use it.
        /// </summary>
        private xlRawDataRec rawData;

        /// <summary>
        /// Drops the loaded sheet and both grid sources. The preview columns are cleared as well,
        /// so the next table does not inherit the previous table's columns.
        /// </summary>
        private void cleanUp()
        {
            rawData = null;
            gridControlFields.DataSource = null;
            gridControlPreview.DataSource = null;
            gridViewPreview.Columns.Clear();
        }

        /// <summary>
        /// Runs after a new file is chosen. Setting SelectedIndex to the first sheet raises
        /// SelectedIndexChanged, which loads that sheet. A file with no sheets (null or empty list)
        /// leaves the combo empty and the grids cleared.
        /// </summary>
        private void ExcelFileNameChanged()
        {
            cleanUp();
            cmbBoxXlSheets.Properties.Items.Clear();
            string[] sheets = LinkedTablesXlHelper.getSheetNames(edtXlFileNm.Text);
            if (sheets != null && sheets.Length > 0)
            {
                cmbBoxXlSheets.Properties.Items.AddRange(sheets);
            }
            if (cmbBoxXlSheets.Properties.Items.Count > 0)
            {
                cmbBoxXlSheets.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reads the sheet only when both a file name and a sheet name are present. The fields grid
        /// must be bound before getPreviewData runs, because the preview is built from that grid's
        /// fldRec list.
        /// </summary>
        private void SelectedSheetChanged()
        {
            string fName = edtXlFileNm.Text;
            string wsName = cmbBoxXlSheets.Text;
            cleanUp();
            if (!string.IsNullOrEmpty(fName) && !string.IsNullOrEmpty(wsName))
            {
                rawData = LinkedTablesXlHelper.readXlRawData(fName, wsName);
                gridControlFields.DataSource = getFieldDataFromRawData();
                gridViewPreview.Columns.Clear();
                gridControlPreview.DataSource = getPreviewData();
            }
        }

        /// <summary>
        /// Rebuilds only the preview from the current field settings; rawData is kept, so the sheet
        /// is not read again.
        /// </summary>
        private void FieldSettingsChanged()
        {
            gridViewPreview.Columns.Clear();
            gridControlPreview.DataSource = getPreviewData();
        }

        /// <summary>
        /// Builds one fldRec per sheet column, each selected and named after its column header.
        /// Returns null unless the sheet has at least two rows, at least one column and more rows
        /// than header rows, so that at least one data row lies below the header.
        /// </summary>
        private List<fldRec> getFieldDataFromRawData()
        {
            List<fldRec> res = null;

            if (rawData != null && rawData.rowCount > 1 && rawData.columnCount > 0 &&
                rawData.rowCount > rawData.listHeaderRowCount)
            {
                res = new List<fldRec>();
                for (int icol = 1; icol <= rawData.columnCount; icol++)
                {
                    fldRec m = new fldRec();
                    m.fRawDataColumnIdx = icol;
                    m.fName = rawData.GetColumnHeader(icol);
                    m.fXlName = m.fName;
                    m.fSelected = true;
                    // Initial type guess: a column reported as double starts as Money, and
                    // anything else, including a null type, starts as Char. Numeric and Date are
                    // reached only when the user picks them in the grid.
                    Type t = rawData.getColumnType(icol);
                    if (t != null && t.Equals(typeof(double)))
                    {
                        m.fType = (int)fldTypeEnum.Money;
                    }
                    else
                    {
                        m.fType = (int)fldTypeEnum.Char;
                    }

                    res.Add(m);
                }
            }

            return res;
        }

        /// <summary>
        /// Turns rawData into a DataTable using the user's field settings: one string, int, double
        /// or DateTime column per selected field and one row per data row below the header. Returns
        /// null when the sheet or field list fails the same checks as the field builder, or when no
        /// column is added.
        /// </summary>
        private DataTable getPreviewData()
        {
            DataTable res = null;

            if (rawData != null && rawData.rowCount > 1 && rawData.columnCount > 0 &&
                rawData.rowCount > rawData.listHeaderRowCount &&
                gridControlFields.DataSource != null && gridControlFields.DataSource is List<fldRec>
                && ((List<fldRec>)gridControlFields.DataSource).Count > 0)
            {
                res = new DataTable("excelData");
                // All rows are created first, so each column loop below can fill its cells by
                // index. Example: rowCount 5 and listHeaderRowCount 1 give 4 rows.
                for (int n = 0; n < (rawData.rowCount - rawData.listHeaderRowCount); n++)
                {
                    res.Rows.Add(res.NewRow());
                }

                foreach (var m in ((List<fldRec>)gridControlFields.DataSource))
                {
                    // Unselected fields are skipped, and so is a field whose non-empty name
                    // already exists as a column. With duplicate names, only the first field
                    // appears in the preview and therefore in the insert.
                    if (!m.fSelected || (!string.IsNullOrEmpty(m.fName) && res.Columns.Contains(m.fName)))
                    {
                        continue;
                    }

                    // A fType that matches none of the four cases adds no column for that field.
                    switch (m.fType)
                    {
                        case (int)fldTypeEnum.Char:
                            res.Columns.Add(m.fName, typeof(string));
                            // Raw row r maps to table row r - 1 - listHeaderRowCount: with one
                            // header row, raw row 2 becomes row 0 and raw row 5 becomes row 3. The
                            // column just added is always the last one, hence Columns.Count - 1.
                            for (int r = (1 + rawData.listHeaderRowCount); r <= rawData.rowCount; r++)
                            {
                                DataRow nr = res.Rows[r - 1 - rawData.listHeaderRowCount];
                                // Null cells are stored as DBNull; any other value is stored
                                // through Convert.ToString.
                                if (rawData.values[r, m.fRawDataColumnIdx] != null)
                                {
                                    nr[res.Columns.Count - 1] =
                                        Convert.ToString(rawData.values[r, m.fRawDataColumnIdx]);
                                }
                                else
                                {
                                    nr[res.Columns.Count - 1] = DBNull.Value;
                                }
                            }

                            break;
                        case (int)fldTypeEnum.Numeric:
                            res.Columns.Add(m.fName, typeof(int));
                            for (int r = (1 + rawData.listHeaderRowCount); r <= rawData.rowCount; r++)
                            {
                                DataRow nr = res.Rows[r - 1 - rawData.listHeaderRowCount];
                                // When getIntVal returns no value, the cell is stored as DBNull
                                // instead of failing the row; the Money and Date branches follow
                                // the same pattern with their own helpers.
                                var iv = LinkedTablesXlHelper.getIntVal(rawData.values[r, m.fRawDataColumnIdx]);
                                if (iv.HasValue && iv.HasValue)
                                {
                                    nr[res.Columns.Count - 1] = iv.Value;
                                }
                                else
                                {
                                    nr[res.Columns.Count - 1] = DBNull.Value;
                                }
                            }

                            break;
                        case (int)fldTypeEnum.Money:
                            res.Columns.Add(m.fName, typeof(double));
                            for (int r = (1 + rawData.listHeaderRowCount); r <= rawData.rowCount; r++)
                            {
                                DataRow nr = res.Rows[r - 1 - rawData.listHeaderRowCount];
                                var dv = LinkedTablesXlHelper.getDoubleVal(rawData.values[r, m.fRawDataColumnIdx]);
                                if (dv.HasValue && dv.HasValue)
                                {
                                    nr[res.Columns.Count - 1] = dv.Value;
                                }
                                else
                                {
                                    nr[res.Columns.Count - 1] = DBNull.Value;
                                }
                            }

                            break;
                        case (int)fldTypeEnum.Date:
                            res.Columns.Add(m.fName, typeof(DateTime));
                            for (int r = (1 + rawData.listHeaderRowCount); r <= rawData.rowCount; r++)
                            {
                                DataRow nr = res.Rows[r - 1 - rawData.listHeaderRowCount];
                                var dv = LinkedTablesXlHelper.getDateVal(rawData.values[r, m.fRawDataColumnIdx]);
                                if (dv.HasValue && dv.HasValue)
                                {
                                    nr[res.Columns.Count - 1] = dv.Value;
                                }
                                else
                                {
                                    nr[res.Columns.Count - 1] = DBNull.Value;
                                }
                            }

                            break;
                    }
                }

                // A table with rows but no columns, for example when every field is unselected, is
                // replaced by null, so the preview grid and the insert see no data.
                if (res.Columns == null || res.Columns.Count <= 0)
                {
                    res = null;
                }
            }

            return res;
        }

        /// <summary>
        /// The file editor is read-only, so this dialog is the only way to set the file. An empty
        /// or null result returns without changing anything.
        /// </summary>
        private void edtXlFileNm_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string fNm = AppGlobal.openXlFileDlg();
            if (string.IsNullOrEmpty(fNm))
            {
                return;
            }

            edtXlFileNm.Text = fNm;
            this.ExcelFileNameChanged();

            // The table name is defaulted after the file loads and overwrites any name typed
            // earlier; for example, Sales.xlsx gives XLS_Sales.
            edtTableName.Text = "XLS_" + System.IO.Path.GetFileNameWithoutExtension(fNm);
        }

        private void edtXlFileNm_DoubleClick(object sender, EventArgs e)
        {
            // Passes null event args, which the button handler never reads.
            edtXlFileNm_ButtonClick(sender, null);
        }

        private void cmbBoxXlSheets_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.SelectedSheetChanged();
        }

        private void gridViewFields_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.FieldSettingsChanged();
        }

        private void gridViewPreview_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Numbers preview rows from 1 in the row indicator. Negative handles are not data rows
            // and keep their default text.
            if (e.RowHandle >= 0)
            {
                e.Info.DisplayText = string.Empty + (e.RowHandle + 1).ToString();
            }
        }

        #endregion

        #region DataInsert

        /// <summary>
        /// Writes each preview row into the new table with one parameterised INSERT per row. On the
        /// first failure it stops and returns false, with the message left in execMsg. With no
        /// table name or an empty preview, it inserts nothing and returns true.
        /// </summary>
        private bool insertDataToTable(ref string execMsg)
        {
            if (!string.IsNullOrEmpty(edtTableName.Text) && gridControlPreview.DataSource != null &&
                gridControlPreview.DataSource is DataTable &&
                ((DataTable)gridControlPreview.DataSource).Rows.Count > 0 &&
                ((DataTable)gridControlPreview.DataSource).Columns.Count > 0)
            {
                List<SqlParameter> prmL = new List<SqlParameter>();
                string tblNm = edtTableName.Text;
                DataTable dtbl = (DataTable)gridControlPreview.DataSource;

                StringBuilder sqlInsert = new StringBuilder();
                // Table and column names are wrapped in brackets with any ] doubled, so a name
                // like a]b is written as [a]]b]. For two columns the statement reads INSERT INTO
                // [T] ([A], [B]) VALUES (@p0, @p1), split over several lines.
                sqlInsert.AppendLine(string.Format("INSERT INTO [{0}]", tblNm.Replace("]", "]]")));
                sqlInsert.AppendLine("(");
                for (int c = 0; c < dtbl.Columns.Count; c++)
                {
                    if (c > 0)
                    {
                        sqlInsert.AppendLine(",");
                    }

                    sqlInsert.AppendLine(string.Format("[{0}]", dtbl.Columns[c].ColumnName.Replace("]", "]]")));
                }

                sqlInsert.AppendLine(")");
                sqlInsert.AppendLine("VALUES");
                sqlInsert.AppendLine("(");
                for (int c = 0; c < dtbl.Columns.Count; c++)
                {
                    string prmNm = "@p" + c;
                    if (c > 0)
                    {
                        sqlInsert.AppendLine(",");
                    }

                    sqlInsert.AppendLine(prmNm);

                    // Parameters are created once with names only; their values are filled in per
                    // row below.
                    prmL.Add(new SqlParameter()
                    {
                        ParameterName = prmNm
                    });
                }

                sqlInsert.AppendLine(")");

                // The same parameter objects are reused for every row. Before each execution,
                // their values are overwritten with that row's cells by column position, so @p0
                // always carries column 0.
                foreach (DataRow r in dtbl.Rows)
                {
                    for (int c = 0; c < dtbl.Columns.Count; c++)
                    {
                        string tmpPrmNm = "@p" + c;
                        var tmpPrm = prmL.Find(prm => prm.ParameterName.Equals(tmpPrmNm));
                        if (tmpPrm != null)
                        {
                            tmpPrm.Value = r[c];
                        }
                    }

                    if (!AppGlobal.ExecuteNonQueryFromBaseConnection(sqlInsert.ToString(), prmL.ToArray(), ref execMsg))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        #endregion

        #region UIButtons

        /// <summary>
        /// Does nothing unless a sheet with data rows is loaded and the field list is non-empty.
        /// Checks run in this order: a table name is required, the name must have no metadata and
        /// no existing table, at least one field must be selected, and every selected field needs a
        /// name. The first failing check shows a message and returns.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (rawData != null && rawData.rowCount > 1 && rawData.columnCount > 0 &&
                rawData.rowCount > rawData.listHeaderRowCount &&
                gridControlFields.DataSource != null && gridControlFields.DataSource is List<fldRec>
                && ((List<fldRec>)gridControlFields.DataSource).Count > 0)
            {
                if (string.IsNullOrEmpty(edtTableName.Text))
                {
                    AppGlobal.ShowError(LocalizationHelper.localize("LinkedTablesExcelImpWiz_NewTableNameError"),
                        null);
                    return;
                }

                if (LinkedTablesHelper.getTableMetaId(edtTableName.Text) > 0)
                {
                    AppGlobal.ShowError(LUserMessages.msg18, null);
                    return;
                }

                if (LinkedTablesHelper.tableExist(edtTableName.Text))
                {
                    AppGlobal.ShowError(LUserMessages.msg17, null);
                    return;
                }

                List<fldRec> dL = (List<fldRec>)gridControlFields.DataSource;

                var v = from n in dL where n.fSelected select n;
                if (v == null || v.Count() <= 0)
                {
                    AppGlobal.ShowError(LocalizationHelper.localize("LinkedTablesExcelImpWiz_UnselectedField"), null);
                    return;
                }

                v = from n in dL where n.fSelected && string.IsNullOrEmpty(n.fName) select n;
                if (v != null && v.Count() > 0)
                {
                    AppGlobal.ShowError(LocalizationHelper.localize("LinkedTablesExcelImpWiz_UnspecifiedField"), null);
                    return;
                }

                v = from n in dL where n.fSelected select n;
                // Only selected fields, in grid order, describe the new table. The inserted rows
                // come from the preview, which was built from the same selected list.
                BindingList<tblField> fldL = new BindingList<tblField>();
                foreach (var m in v)
                {
                    fldL.Add(new tblField
                    {
                        FldName = m.fName,
                        FldXlName = m.fXlName,
                        FldType = LinkedTablesHelper.getLogoBIFieldType((fldTypeEnum)m.fType)
                    });
                }

                string execMsg = string.Empty;
                int metaId = 0;
                // Metadata is saved first, which yields metaId; then the table is created and then
                // the rows are inserted. A failure in either of the first two steps shows execMsg
                // and leaves the dialog open.
                if (LinkedTablesHelper.saveTableMetaData(edtTableName.Text, edtXlFileNm.Text, cmbBoxXlSheets.Text,
                        fldL, ref metaId, ref execMsg))
                {
                    if (LinkedTablesHelper.createTable(edtTableName.Text, fldL, ref execMsg))
                    {
                        // Once the table is created, the dialog closes with OK and passes metaId
                        // back whether or not the insert succeeded; the insert result only chooses
                        // which message is shown.
                        if (this.insertDataToTable(ref execMsg))
                        {
                            AppGlobal.ShowInfo(LUserMessages.msg15, null);
                        }
                        else
                        {
                            AppGlobal.ShowError(execMsg, null);
                        }
                        if(_cls != null)
                        {
                            _cls.IntVal = metaId;
                        }
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        AppGlobal.ShowError(execMsg, null);
                    }
                }
                else
                {
                    AppGlobal.ShowError(execMsg, null);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only sets DialogResult; nothing is written to the database outside the OK handler.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region RightClickMenu

        private void gridControlFields_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click maps the mouse position to a grid hit and may open the select/deselect
            // popup.
            if (e.Button == MouseButtons.Right)
            {
                DoShowMenu(this.gridViewFields.CalcHitInfo(new System.Drawing.Point(e.X, e.Y)));
            }
        }

        private void DoShowMenu(GridHitInfo hi)
        {
            if ((gridControlFields.DataSource != null && hi.HitTest == GridHitTest.Row) ||
                hi.HitTest == GridHitTest.RowCell || hi.HitTest == GridHitTest.RowIndicator)
            {
                // hi.HitPoint is in grid coordinates, so it is converted to screen coordinates for
                // ShowPopup.
                popupMenu1.ShowPopup(gridControlFields.PointToScreen(hi.HitPoint));
            }
        }

        /// <summary>
        /// Ticks every field. The list items are changed directly and List raises no change notice,
        /// so RefreshDataSource is needed for the grid to show the new values.
        /// </summary>
        private void barBtnItemSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridControlFields.DataSource != null && gridControlFields.DataSource is List<fldRec>
                && ((List<fldRec>)gridControlFields.DataSource).Count > 0)
            {
                foreach (var mp in ((List<fldRec>)gridControlFields.DataSource))
                {
                    mp.fSelected = true;
                }

                gridControlFields.RefreshDataSource();
            }
        }

        /// <summary>
        /// Clears every field's tick, refreshing the grid the same way as select all.
        /// </summary>
        private void barBtnItemDeselectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridControlFields.DataSource != null && gridControlFields.DataSource is List<fldRec>
                && ((List<fldRec>)gridControlFields.DataSource).Count > 0)
            {
                foreach (var mp in ((List<fldRec>)gridControlFields.DataSource))
                {
                    mp.fSelected = false;
                }

                gridControlFields.RefreshDataSource();
            }
        }

        #endregion

        #region Designer

        private IContainer components;
        private ButtonEdit edtXlFileNm;
        private ComboBoxEdit cmbBoxXlSheets;
        private DevExpress.XtraGrid.GridControl gridControlPreview;
        private GridView gridViewPreview;
        private SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControlFields;
        private GridView gridViewFields;
        private GroupControl gpControlFields;
        private GroupControl gpControlPreview;
        private DevExpress.XtraGrid.Columns.GridColumn colSelection;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemChkEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldName;
        private DevExpress.XtraGrid.Columns.GridColumn colExcelColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colFieldType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemFieldType;
        private LabelControl lblXlFileNm;
        private LabelControl lblXlSheets;
        private PanelControl pnlFooter;
        private PanelControl pnlBody;
        private PanelControl pnlHeader;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private PopupMenu popupMenu1;
        private BarButtonItem barBtnItemSelectAll;
        private BarButtonItem barBtnItemDeselectAll;
        private TextEdit edtTableName;
        private LabelControl lblTableName;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;

        /// <summary>
        /// components holds the bar manager and the popup menu, which are released together with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: a header with the file, sheet and table name inputs; a vertical split with the
        /// field grid above the read-only preview; and footer buttons. Both repository editors
        /// share repositoryItem_EditValueChanged, and the field-type combo stores the values 0 to 3
        /// into fType.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LinkedTablesExcelImpWiz));
            this.edtXlFileNm = new ButtonEdit();
            this.cmbBoxXlSheets = new ComboBoxEdit();
            this.gridControlPreview = new DevExpress.XtraGrid.GridControl();
            this.gridViewPreview = new GridView();
            this.splitContainerControl1 = new SplitContainerControl();
            this.gpControlFields = new GroupControl();
            this.gridControlFields = new DevExpress.XtraGrid.GridControl();
            this.gridViewFields = new GridView();
            this.colSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemChkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colExcelColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFieldType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemFieldType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colFieldName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpControlPreview = new GroupControl();
            this.lblXlFileNm = new LabelControl();
            this.lblXlSheets = new LabelControl();
            this.pnlFooter = new PanelControl();
            this.btnCancel = new SimpleButton();
            this.btnOk = new SimpleButton();
            this.pnlBody = new PanelControl();
            this.pnlHeader = new PanelControl();
            this.edtTableName = new TextEdit();
            this.barManager1 = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.barBtnItemSelectAll = new BarButtonItem();
            this.barBtnItemDeselectAll = new BarButtonItem();
            this.lblTableName = new LabelControl();
            this.popupMenu1 = new PopupMenu(this.components);
            ((ISupportInitialize)(this.edtXlFileNm.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbBoxXlSheets.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridControlPreview)).BeginInit();
            ((ISupportInitialize)(this.gridViewPreview)).BeginInit();
            ((ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)(this.gpControlFields)).BeginInit();
            this.gpControlFields.SuspendLayout();
            ((ISupportInitialize)(this.gridControlFields)).BeginInit();
            ((ISupportInitialize)(this.gridViewFields)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemChkEdit)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemFieldType)).BeginInit();
            ((ISupportInitialize)(this.gpControlPreview)).BeginInit();
            this.gpControlPreview.SuspendLayout();
            ((ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((ISupportInitialize)(this.edtTableName.Properties)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // edtXlFileNm
            // 
            this.edtXlFileNm.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edtXlFileNm.Location = new System.Drawing.Point(198, 12);
            this.edtXlFileNm.Name = "edtXlFileNm";
            this.edtXlFileNm.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.edtXlFileNm.Properties.ReadOnly = true;
            this.edtXlFileNm.Size = new System.Drawing.Size(252, 20);
            this.edtXlFileNm.TabIndex = 0;
            this.edtXlFileNm.ButtonClick += new ButtonPressedEventHandler(this.edtXlFileNm_ButtonClick);
            this.edtXlFileNm.DoubleClick += new EventHandler(this.edtXlFileNm_DoubleClick);
            // 
            // cmbBoxXlSheets
            // 
            this.cmbBoxXlSheets.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbBoxXlSheets.Location = new System.Drawing.Point(198, 38);
            this.cmbBoxXlSheets.Name = "cmbBoxXlSheets";
            this.cmbBoxXlSheets.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbBoxXlSheets.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbBoxXlSheets.Size = new System.Drawing.Size(252, 20);
            this.cmbBoxXlSheets.TabIndex = 1;
            this.cmbBoxXlSheets.SelectedIndexChanged += new EventHandler(this.cmbBoxXlSheets_SelectedIndexChanged);
            // 
            // gridControlPreview
            // 
            this.gridControlPreview.Dock = DockStyle.Fill;
            this.gridControlPreview.Location = new System.Drawing.Point(2, 20);
            this.gridControlPreview.MainView = this.gridViewPreview;
            this.gridControlPreview.Name = "gridControlPreview";
            this.gridControlPreview.Size = new System.Drawing.Size(456, 102);
            this.gridControlPreview.TabIndex = 2;
            this.gridControlPreview.ViewCollection.AddRange(new BaseView[] { this.gridViewPreview });
            // 
            // gridViewPreview
            // 
            this.gridViewPreview.GridControl = this.gridControlPreview;
            this.gridViewPreview.IndicatorWidth = 50;
            this.gridViewPreview.Name = "gridViewPreview";
            this.gridViewPreview.OptionsBehavior.Editable = false;
            this.gridViewPreview.OptionsCustomization.AllowFilter = false;
            this.gridViewPreview.OptionsCustomization.AllowGroup = false;
            this.gridViewPreview.OptionsCustomization.AllowSort = false;
            this.gridViewPreview.OptionsMenu.EnableColumnMenu = false;
            this.gridViewPreview.OptionsView.ShowGroupPanel = false;
            this.gridViewPreview.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.gridViewPreview_CustomDrawRowIndicator);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gpControlFields);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gpControlPreview);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(460, 305);
            this.splitContainerControl1.SplitterPosition = 124;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // gpControlFields
            // 
            this.gpControlFields.Controls.Add(this.gridControlFields);
            this.gpControlFields.Dock = DockStyle.Fill;
            this.gpControlFields.Location = new System.Drawing.Point(0, 0);
            this.gpControlFields.Name = "gpControlFields";
            this.gpControlFields.Size = new System.Drawing.Size(460, 176);
            this.gpControlFields.TabIndex = 1;
            this.gpControlFields.Text = "Alanlar";
            // 
            // gridControlFields
            // 
            this.gridControlFields.Dock = DockStyle.Fill;
            this.gridControlFields.Location = new System.Drawing.Point(2, 20);
            this.gridControlFields.MainView = this.gridViewFields;
            this.gridControlFields.Name = "gridControlFields";
            this.gridControlFields.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemChkEdit,
                this.repositoryItemFieldType});
            this.gridControlFields.Size = new System.Drawing.Size(456, 154);
            this.gridControlFields.TabIndex = 0;
            this.gridControlFields.ViewCollection.AddRange(new BaseView[] { this.gridViewFields });
            this.gridControlFields.MouseDown += new MouseEventHandler(this.gridControlFields_MouseDown);
            // 
            // gridViewFields
            // 
            this.gridViewFields.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colSelection,
                this.colExcelColumn,
                this.colFieldType,
                this.colFieldName});
            this.gridViewFields.GridControl = this.gridControlFields;
            this.gridViewFields.Name = "gridViewFields";
            this.gridViewFields.OptionsCustomization.AllowGroup = false;
            this.gridViewFields.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFields.OptionsMenu.EnableFooterMenu = false;
            this.gridViewFields.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewFields.OptionsView.ShowGroupPanel = false;
            this.gridViewFields.CellValueChanged += new CellValueChangedEventHandler(this.gridViewFields_CellValueChanged);
            // 
            // colSelection
            // 
            this.colSelection.Caption = "Seçim";
            this.colSelection.ColumnEdit = this.repositoryItemChkEdit;
            this.colSelection.FieldName = "fSelected";
            this.colSelection.Name = "colSelection";
            this.colSelection.Visible = true;
            this.colSelection.VisibleIndex = 0;
            // 
            // repositoryItemChkEdit
            // 
            this.repositoryItemChkEdit.AutoHeight = false;
            this.repositoryItemChkEdit.Name = "repositoryItemChkEdit";
            this.repositoryItemChkEdit.EditValueChanged += new EventHandler(this.repositoryItem_EditValueChanged);
            // 
            // colExcelColumn
            // 
            this.colExcelColumn.Caption = "Excel Kolonu";
            this.colExcelColumn.FieldName = "fXlName";
            this.colExcelColumn.Name = "colExcelColumn";
            this.colExcelColumn.OptionsColumn.AllowEdit = false;
            this.colExcelColumn.OptionsColumn.ReadOnly = true;
            this.colExcelColumn.Visible = true;
            this.colExcelColumn.VisibleIndex = 1;
            // 
            // colFieldType
            // 
            this.colFieldType.Caption = "Alan Tipi";
            this.colFieldType.ColumnEdit = this.repositoryItemFieldType;
            this.colFieldType.FieldName = "fType";
            this.colFieldType.Name = "colFieldType";
            this.colFieldType.Visible = true;
            this.colFieldType.VisibleIndex = 2;
            // 
            // repositoryItemFieldType
            // 
            this.repositoryItemFieldType.AutoHeight = false;
            this.repositoryItemFieldType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemFieldType.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("Karakter (varchar)", 0, -1),
                new ImageComboBoxItem("Sayısal (int)", 1, -1),
                new ImageComboBoxItem("Parasal (float)", 2, -1),
                new ImageComboBoxItem("Tarih (datetime)", 3, -1)});
            this.repositoryItemFieldType.Name = "repositoryItemFieldType";
            this.repositoryItemFieldType.EditValueChanged += new EventHandler(this.repositoryItem_EditValueChanged);
            // 
            // colFieldName
            // 
            this.colFieldName.Caption = "Alan Adı";
            this.colFieldName.FieldName = "fName";
            this.colFieldName.Name = "colFieldName";
            this.colFieldName.Visible = true;
            this.colFieldName.VisibleIndex = 3;
            // 
            // gpControlPreview
            // 
            this.gpControlPreview.Controls.Add(this.gridControlPreview);
            this.gpControlPreview.Dock = DockStyle.Fill;
            this.gpControlPreview.Location = new System.Drawing.Point(0, 0);
            this.gpControlPreview.Name = "gpControlPreview";
            this.gpControlPreview.Size = new System.Drawing.Size(460, 124);
            this.gpControlPreview.TabIndex = 3;
            this.gpControlPreview.Text = "Veri";
            // 
            // lblXlFileNm
            // 
            this.lblXlFileNm.Location = new System.Drawing.Point(12, 15);
            this.lblXlFileNm.Name = "lblXlFileNm";
            this.lblXlFileNm.Size = new System.Drawing.Size(121, 13);
            this.lblXlFileNm.TabIndex = 4;
            this.lblXlFileNm.Text = "Kaynak Excel Dosyası Adı";
            // 
            // lblXlSheets
            // 
            this.lblXlSheets.AutoEllipsis = true;
            this.lblXlSheets.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblXlSheets.Location = new System.Drawing.Point(12, 41);
            this.lblXlSheets.Name = "lblXlSheets";
            this.lblXlSheets.Size = new System.Drawing.Size(180, 13);
            this.lblXlSheets.TabIndex = 5;
            this.lblXlSheets.Text = "Kaynak Excel Dosyası Sayfa";
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.btnCancel);
            this.pnlFooter.Controls.Add(this.btnOk);
            this.pnlFooter.Dock = DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 412);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(464, 50);
            this.pnlFooter.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(377, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Vazgeç";
            this.btnCancel.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(297, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Tamam";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.splitContainerControl1);
            this.pnlBody.Dock = DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 103);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(464, 309);
            this.pnlBody.TabIndex = 7;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.edtTableName);
            this.pnlHeader.Controls.Add(this.lblTableName);
            this.pnlHeader.Controls.Add(this.edtXlFileNm);
            this.pnlHeader.Controls.Add(this.lblXlFileNm);
            this.pnlHeader.Controls.Add(this.lblXlSheets);
            this.pnlHeader.Controls.Add(this.cmbBoxXlSheets);
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(464, 103);
            this.pnlHeader.TabIndex = 8;
            // 
            // edtTableName
            // 
            this.edtTableName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.edtTableName.Location = new System.Drawing.Point(198, 64);
            this.edtTableName.MenuManager = this.barManager1;
            this.edtTableName.Name = "edtTableName";
            this.edtTableName.Size = new System.Drawing.Size(252, 20);
            this.edtTableName.TabIndex = 7;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.barBtnItemSelectAll,
                this.barBtnItemDeselectAll});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(464, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 462);
            this.barDockControlBottom.Size = new System.Drawing.Size(464, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 462);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(464, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 462);
            // 
            // barBtnItemSelectAll
            // 
            this.barBtnItemSelectAll.Caption = "Hepsini Seç";
            this.barBtnItemSelectAll.Id = 0;
            this.barBtnItemSelectAll.Name = "barBtnItemSelectAll";
            this.barBtnItemSelectAll.ItemClick += new ItemClickEventHandler(this.barBtnItemSelectAll_ItemClick);
            // 
            // barBtnItemDeselectAll
            // 
            this.barBtnItemDeselectAll.Caption = "Hepsini Bırak";
            this.barBtnItemDeselectAll.Id = 1;
            this.barBtnItemDeselectAll.Name = "barBtnItemDeselectAll";
            this.barBtnItemDeselectAll.ItemClick += new ItemClickEventHandler(this.barBtnItemDeselectAll_ItemClick);
            // 
            // lblTableName
            // 
            this.lblTableName.Location = new System.Drawing.Point(12, 67);
            this.lblTableName.Name = "lblTableName";
            this.lblTableName.Size = new System.Drawing.Size(67, 13);
            this.lblTableName.TabIndex = 6;
            this.lblTableName.Text = "Yeni Tablo Adı";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barBtnItemSelectAll),
                new LinkPersistInfo(this.barBtnItemDeselectAll)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // LinkedTablesExcelImpWiz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 462);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LinkedTablesExcelImpWiz";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Excel Verisini İçeri Al";
            this.Load += new EventHandler(this.LinkedTablesExcelImpWiz_Load);
            ((ISupportInitialize)(this.edtXlFileNm.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbBoxXlSheets.Properties)).EndInit();
            ((ISupportInitialize)(this.gridControlPreview)).EndInit();
            ((ISupportInitialize)(this.gridViewPreview)).EndInit();
            ((ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.gpControlFields)).EndInit();
            this.gpControlFields.ResumeLayout(false);
            ((ISupportInitialize)(this.gridControlFields)).EndInit();
            ((ISupportInitialize)(this.gridViewFields)).EndInit();
            ((ISupportInitialize)(this.repositoryItemChkEdit)).EndInit();
            ((ISupportInitialize)(this.repositoryItemFieldType)).EndInit();
            ((ISupportInitialize)(this.gpControlPreview)).EndInit();
            this.gpControlPreview.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((ISupportInitialize)(this.edtTableName.Properties)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
