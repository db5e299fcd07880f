/*
 * Shows every row of one database table in an editable DevExpress grid, lets the user edit, delete
 * or replace rows from an Excel sheet, and writes the changes back when OK is pressed. On load the
 * form is localized, captioned and filled by prepareGridData, which builds a SqlDataAdapter with
 * generated insert, update and delete commands. That adapter and the DataSet behind the grid's
 * BindingSource are the shared state: saving and importing both reach the DataSet through the
 * grid's DataSource. Edits stay in memory until saveData runs, and the adapter is disposed when
 * the form closes.
 */
using DevExpress.XtraEditors;
using ValvaTia.Grid;
using ValvaTia.Helper;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ValvaTia.LinkedTables
{
    public partial class LinkedTablesDataEditor : XtraForm
    {
        readonly string _tableName;
        readonly int _tableId;
        readonly string _excelFlNm;
        readonly string _excelSheetNm;
        /// <summary>
        /// Created by prepareGridData and used by saveData and the import; it stays null when the
        /// table name is empty, and is disposed and cleared in FormClosed.
        /// </summary>
        SqlDataAdapter _dataAdp;

        /// <summary>
        /// Set to false only after a successful save, just before the form closes.
        /// </summary>
        bool _checkUnsavedData = true;

        public LinkedTablesDataEditor(string tableName, int tableId, string excelFlNm, string excelSheetNm)
        {
            _tableName = tableName;
            _tableId = tableId;
            _excelFlNm = excelFlNm;
            _excelSheetNm = excelSheetNm;

            InitializeComponent();
        }

        /// <summary>
        /// For table "Prices", file "a.xlsx" and sheet "S1" the caption becomes "Prices (a.xlsx |
        /// S1)"; if either file or sheet is empty, only the table name is shown.
        /// </summary>
        public void prepareFormCaption()
        {
            string ttl = _tableName;

            if (!string.IsNullOrEmpty(_excelFlNm) && !string.IsNullOrEmpty(_excelSheetNm))
            {
                ttl += string.Format(" ({0} | {1})", _excelFlNm, _excelSheetNm);
            }

            Text = ttl;
        }

        public void prepareGridData()
        {
            // Old columns are cleared so the grid builds its columns again from the new data
            // source.
            if (gridViewEditor.Columns != null) gridViewEditor.Columns.Clear();
            if (string.IsNullOrEmpty(_tableName))
            {
                gridControlEditor.DataSource = null;
                return;
            }

            // The name is quoted as an identifier, with inner double quotes doubled, so a"b
            // becomes "a""b".
            string selectStr = string.Format("select * from \"{0}\"", _tableName.Replace("\"", "\"\""));
            _dataAdp = new SqlDataAdapter(selectStr, AppGlobal.baseConnection);
            // SqlCommandBuilder derives the write commands from the select; generating update and
            // delete commands needs a primary key or unique column in the table. A timeout of 0
            // removes the time limit for long saves.
            SqlCommandBuilder cmdBuilder = new SqlCommandBuilder(_dataAdp);
            SqlCommand updateCmd = cmdBuilder.GetUpdateCommand();
            if (updateCmd != null) updateCmd.CommandTimeout = 0;
            SqlCommand insertCmd = cmdBuilder.GetInsertCommand();
            if (insertCmd != null) insertCmd.CommandTimeout = 0;
            SqlCommand deleteCmd = cmdBuilder.GetDeleteCommand();
            if (deleteCmd != null)deleteCmd.CommandTimeout = 0;

            DataSet ds = new DataSet("DS");
            // Only this one table is filled, so later code can reach it as ds.Tables[0].
            _dataAdp.Fill(ds, _tableName);
            BindingSource bs = new BindingSource(ds, _tableName);
            gridControlEditor.DataSource = bs;

            // Columns come from the bound table: the ID column is hidden, and string, DateTime,
            // Double and Decimal columns get matching editors by CLR type name; other types keep
            // the grid's default editor.
            if (gridViewEditor.Columns!=null && gridViewEditor.Columns.Count > 0)
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn gCol in gridViewEditor.Columns)
                {
                    if (gCol.FieldName.Equals("ID", StringComparison.InvariantCultureIgnoreCase))
                    {
                        gCol.Visible = false;
                        continue;
                    }
                    if (gCol.ColumnType.Name.Equals("String", StringComparison.InvariantCultureIgnoreCase))
                    {
                        gCol.ColumnEdit = repositoryItmTextEdit;
                        continue;
                    }
                    if (gCol.ColumnType.Name.Equals("DateTime", StringComparison.InvariantCultureIgnoreCase))
                    {
                        gCol.ColumnEdit = repositoryItmDateEdit;
                        continue;
                    }
                    if (gCol.ColumnType.Name.Equals("Double", StringComparison.InvariantCultureIgnoreCase))
                    {
                        gCol.ColumnEdit = repositoryItmCalcEdit;
                        continue;
                    }
                    if (gCol.ColumnType.Name.Equals("Decimal", StringComparison.InvariantCultureIgnoreCase))
                    {
                        gCol.ColumnEdit = repositoryItmSpinEdit;
                        continue;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns true only when the adapter has written all pending changes; an exception leaves
        /// its message and stack trace in errStr, while a failed post returns false with errStr
        /// still empty.
        /// </summary>
        private bool saveData(ref string errStr)
        {
            errStr = string.Empty;

            bool result = false;
            if (_dataAdp != null && gridControlEditor.DataSource != null && gridControlEditor.DataSource is BindingSource)
            {
                // The cell being edited must be posted into its DataRow first, or the last typed
                // value would not be saved.
                if (!gridViewEditor.PostEditor() || !gridViewEditor.UpdateCurrentRow()) return false;
                DataSet ds = (DataSet)((BindingSource)gridControlEditor.DataSource).DataSource;

                try
                {
                    // Update issues an INSERT, UPDATE or DELETE for each row according to its
                    // RowState.
                    _dataAdp.Update(ds, _tableName);
                    result = true;
                }
                catch (Exception ex)
                {
                    errStr = ex.Message + Environment.NewLine + ex.StackTrace;
                }
            }

            return result;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Without a bound table there is nothing to save, so OK does nothing.
            if (gridControlEditor.DataSource == null) return;
            string errStr = string.Empty;
            if (saveData(ref errStr))
            {
                _checkUnsavedData = false;
                Close();
                return;
            }

            AppGlobal.ShowError(errStr, null);
        }

        private void LinkedTablesDataEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void LinkedTablesDataEditor_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_dataAdp != null)
            {
                try
                {
                    _dataAdp.Dispose();
                }
                catch { }
                _dataAdp = null;
            }
        }

        /// <summary>
        /// Posting on every change keeps the underlying DataRow in step with the editor.
        /// </summary>
        private void repositoryItm_EditValueChanged(object sender, EventArgs e)
        {
            gridViewEditor.PostEditor();
        }

        private void gridViewEditor_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0, so handle 0 shows "1"; negative handles are left with their
            // default text.
            if (e.RowHandle >= 0)
                e.Info.DisplayText = string.Empty + (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Replaces every row with the imported sheet after confirmation; nothing reaches the
        /// database until OK saves it.
        /// </summary>
        private void btnImportFromExcel_Click(object sender, EventArgs e)
        {
            DataTable dt = LinkedTablesHelper.getReImportDataTable(_tableName, _tableId, _excelFlNm, _excelSheetNm);
            if (dt != null && dt.Columns != null && dt.Columns.Count > 0 &&
                dt.Rows != null && dt.Rows.Count > 0 &&
                _dataAdp != null && 
                gridControlEditor.DataSource != null && gridControlEditor.DataSource is BindingSource &&
                AppGlobal.ConfirmYn(LUserMessages.msg19))
            {
                DataSet ds = (DataSet)((BindingSource)gridControlEditor.DataSource).DataSource;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int cnt_r = ds.Tables[0].Rows.Count;
                    // Deleting an Added row removes it from the collection, so the loop walks
                    // backwards to keep the remaining indexes valid; rows already marked Deleted
                    // are skipped.
                    for (int i = cnt_r - 1; i >= 0; i--)
                    {
                        DataRow row_del = ds.Tables[0].Rows[i];   //delete from the last row
                        if (row_del.RowState != DataRowState.Deleted) row_del.Delete();
                    }
                }

                foreach (DataRow impRow in dt.Rows)
                {
                    // Each imported row becomes a new Added row, so saving inserts it while the
                    // old rows are deleted.
                    DataRow newRow = ds.Tables[0].NewRow();
                    foreach (DataColumn dCol in dt.Columns)
                    {
                        // Sheet columns with no same-named table column are ignored; table columns
                        // missing from the sheet keep their default values.
                        if (ds.Tables[0].Columns.IndexOf(dCol.ColumnName) >= 0)
                        {
                            newRow[dCol.ColumnName] = impRow[dCol.ColumnName];
                        }
                    }
                    ds.Tables[0].Rows.Add(newRow);
                }
            }
        }

        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            // Nothing happens when no data row has focus.
            if (gridViewEditor.GetRow(gridViewEditor.FocusedRowHandle)==null) return;
            if (AppGlobal.ConfirmYn(LUserMessages.confirmDeleteLine))
            {
                gridViewEditor.DeleteRow(gridViewEditor.FocusedRowHandle);
            }
        }

        private void gridViewEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Delete in the grid goes through the same confirmation as the delete button.
            if (e.Shift && e.KeyCode == Keys.Delete)
            {
                btnDeleteLine_Click(sender, e);
            }
        }

        private void LinkedTablesDataEditor_Load(object sender, EventArgs e)
        {
            LocalizationHelper.localizeForm(this);

            // The Excel import is offered only when both a file name and a sheet name were given.
            btnImportFromExcel.Visible = !string.IsNullOrEmpty(_excelFlNm) && !string.IsNullOrEmpty(_excelSheetNm);

            prepareFormCaption();
            prepareGridData();
        }
    }
}
