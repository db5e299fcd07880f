// Stand-in for DevExpress XtraGrid (not served by NuGet): GridControl is a DataGridView; GridView holds the columns, the focused row and the row access the forms call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    /// <summary>The grid: a DataGridView that shows its main view's columns over its data source.</summary>
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;
        BaseView mainView;
        object dataSource;
        int updating;

        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            RowHeadersVisible = false;
        }

        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) { value.GridControl = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); } Rebind(); }
        }
        public BaseView DefaultView => mainView;
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ToolTipController ToolTipController { get; set; }
        public bool UseEmbeddedNavigator { get; set; }
        /// <summary>The record navigator under the grid (shown only when UseEmbeddedNavigator is set).</summary>
        public Control EmbeddedNavigator { get; } = new Panel { Height = 20, Visible = false };

        public new object DataSource
        {
            get => dataSource;
            set { dataSource = value; Rebind(); }
        }

        public void BeginUpdate() { updating++; }
        public void EndUpdate() { if (--updating <= 0) { updating = 0; Rebind(); } }
        public void RefreshDataSource() => Rebind();
        public BaseView GetViewAt(Point point) => mainView;
        public void ForceInitialize() => Rebind();

        internal void Rebind()
        {
            if (updating > 0) return;
            var view = mainView as GridView;
            Columns.Clear();
            if (view != null)
            {
                foreach (var c in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
                {
                    var col = new DataGridViewTextBoxColumn { DataPropertyName = c.FieldName, HeaderText = c.Caption, Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name, ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || !view.OptionsBehavior.Editable, Tag = c };
                    if (c.Width > 0) col.Width = c.Width;
                    Columns.Add(col);
                }
                AutoGenerateColumns = view.Columns.Count == 0;
                MultiSelect = view.OptionsSelection.MultiSelect;
            }
            try { base.DataSource = dataSource; } catch (Exception) { base.DataSource = null; }
            view?.OnDataChanged();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (mainView is GridView view && CurrentCell != null) view.FocusFromGrid(CurrentCell.RowIndex, CurrentCell.OwningColumn?.Tag as GridColumn);
        }

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); (mainView as GridView)?.RaiseKeyDown(e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); (mainView as GridView)?.RaiseMouseDown(e); }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (mainView is GridView view && e.RowIndex >= 0 && e.ColumnIndex >= 0)
                view.RaiseCellValueChanged(e.RowIndex, Columns[e.ColumnIndex].Tag as GridColumn, this[e.ColumnIndex, e.RowIndex].Value);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.ColumnIndex < 0 || !(Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            var edit = c.RealColumnEdit;
            if (edit != null || !string.IsNullOrEmpty(c.DisplayFormat.FormatString))
            {
                e.Value = edit != null ? edit.GetDisplayText(e.Value) : c.DisplayFormat.GetDisplayText(e.Value);
                e.FormattingApplied = true;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }

    public class GridColumn : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public string Name { get; set; } = string.Empty;
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public object Tag { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public RepositoryItem RealColumnEdit => ColumnEdit ?? View?.GridControl?.RepositoryItems.FirstOrDefault(r => r is RepositoryItemTextEdit) ?? new RepositoryItemTextEdit();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int GroupIndex { get; set; } = -1;
        public GridView View { get; internal set; }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        /// <summary>The type of the column's field in the data source (object when it is not known).</summary>
        public Type ColumnType
        {
            get
            {
                var ds = View?.GridControl?.DataSource;
                if (ds is BindingSource bs) ds = bs.List;
                if (ds is DataTable t) return t.Columns.Contains(FieldName) ? t.Columns[FieldName].DataType : typeof(object);
                if (ds is DataView dv) return dv.Table.Columns.Contains(FieldName) ? dv.Table.Columns[FieldName].DataType : typeof(object);
                if (ds is ITypedList tl) return tl.GetItemProperties(null).Find(FieldName, true)?.PropertyType ?? typeof(object);
                return typeof(object);
            }
        }
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        public GridColumnCollection(GridView view) { this.view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Caption = fieldName, Name = "col" + fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; c.VisibleIndex = Count - 1; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view?.ColumnsChanged(); }
        protected override void ClearItems() { base.ClearItems(); view?.ColumnsChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); view?.ColumnsChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        public void AddRange(GridColumnSortInfo[] infos) { foreach (var i in infos) { i.Column.SortOrder = i.SortOrder; Add(i); } }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedRow, ShowForFocusedCell, ShowOnlyInEditor }

    public class BaseView : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public string Name { get; set; } = string.Empty;
        public GridControl GridControl { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public object Tag { get; set; }
        public virtual void RefreshData() => GridControl?.Rebind();
        public void BeginUpdate() => GridControl?.BeginUpdate();
        public void EndUpdate() => GridControl?.EndUpdate();
        public virtual object DataSource => GridControl?.DataSource;
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int FocusedRowHandle => RowHandle;
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; set; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, Rectangle bounds, Graphics graphics)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Bounds = bounds; Graphics = graphics; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; }
        public Graphics Graphics { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
        public object Cell { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior { public bool Editable { get; set; } = true; public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default; public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default; public bool ReadOnly { get; set; } }
    public class GridOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowGroup { get; set; } = true; public bool AllowSort { get; set; } = true; public bool AllowColumnMoving { get; set; } = true; }
    public class GridOptionsDetail { public bool EnableMasterViewMode { get; set; } = true; }
    public class GridOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }
    public class GridOptionsSelection
    {
        public string CheckBoxSelectorField { get; set; } = string.Empty;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }
    public class GridViewAppearances
    {
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, Graphics graphics, Rectangle bounds) { RowHandle = rowHandle; Graphics = graphics; Bounds = bounds; }
        public int RowHandle { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    /// <summary>The rows of the grid's data source as a flat list with row handles = list positions.</summary>
    public class GridView : BaseView
    {
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        readonly SortedSet<int> selected = new SortedSet<int>();

        public GridView() { Columns = new GridColumnCollection(this); }
        public GridView(IContainer container) : this() { container?.Add(this); }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int IndicatorWidth { get; set; } = -1;
        int groupCount;
        /// <summary>How many columns the rows are grouped by (the columns with a group index).</summary>
        public int GroupCount { get => Math.Max(groupCount, Columns.Count(c => c.GroupIndex >= 0)); set => groupCount = value; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CancelEventHandler ShowingEditor;
        public event KeyEventHandler KeyDown;
        public event MouseEventHandler MouseDown;
        public event EventHandler DoubleClick;

        // --- data access ---
        IList Rows
        {
            get
            {
                var ds = GridControl?.DataSource;
                switch (ds)
                {
                    case null: return new object[0];
                    case DataTable t: return t.DefaultView;
                    case BindingSource b: return b;
                    case DataSet s: return s.Tables.Count > 0 ? (IList)s.Tables[0].DefaultView : new object[0];
                    case IListSource ls: return ls.GetList();
                    case IList l: return l;
                    case IEnumerable e: return e.Cast<object>().ToList();
                    default: return new object[] { ds };
                }
            }
        }

        public int DataRowCount => Rows.Count;
        public int RowCount => Rows.Count;
        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count;
        public int GetRowHandle(int dataSourceIndex) => dataSourceIndex >= 0 && dataSourceIndex < Rows.Count ? dataSourceIndex : GridControl.InvalidRowHandle;
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Rows[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        public object GetFocusedRow() => GetRow(focusedRowHandle);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (row is DataRowView v) return v.Row.Table.Columns.Contains(fieldName) ? v[fieldName] : null;
            return TypeDescriptor.GetProperties(row).Find(fieldName, true)?.GetValue(row);
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) => GetRowCellValue(rowHandle, column?.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(focusedRowHandle, column);

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (row is DataRowView v) v[fieldName] = value ?? DBNull.Value;
            else
            {
                var p = TypeDescriptor.GetProperties(row).Find(fieldName, true);
                if (p == null || p.IsReadOnly) return;
                p.SetValue(row, value == null || p.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType));
            }
            GridControl?.Invalidate();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, Columns.ColumnByFieldName(fieldName), value));
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) => SetRowCellValue(rowHandle, column.FieldName, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);

        public void DeleteRow(int rowHandle)
        {
            var rows = Rows;
            if (!IsValidRowHandle(rowHandle)) return;
            if (rows[rowHandle] is DataRowView v) v.Delete(); else if (!rows.IsReadOnly && !rows.IsFixedSize) rows.RemoveAt(rowHandle);
            RefreshData();
        }

        // --- focus and selection ---
        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                if (value == focusedRowHandle) return;
                int prev = focusedRowHandle;
                focusedRowHandle = value;
                var grid = GridControl;
                if (grid != null && IsValidRowHandle(value) && value < grid.Rows.Count && grid.Columns.Count > 0)
                    try { grid.CurrentCell = grid.Rows[value].Cells[Math.Max(0, grid.CurrentCell?.ColumnIndex ?? 0)]; } catch (InvalidOperationException) { }
                if (!OptionsSelection.MultiSelect) { selected.Clear(); if (IsValidRowHandle(value)) selected.Add(value); }
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
                FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(value, GetRow(value)));
            }
        }
        public GridColumn FocusedColumn { get => focusedColumn; set => focusedColumn = value; }
        internal void FocusFromGrid(int rowIndex, GridColumn column) { if (column != null) focusedColumn = column; FocusedRowHandle = rowIndex; }
        internal void OnDataChanged()
        {
            if (!IsValidRowHandle(focusedRowHandle)) { focusedRowHandle = GridControl.InvalidRowHandle; FocusedRowHandle = Rows.Count > 0 ? 0 : GridControl.InvalidRowHandle; }
            selected.RemoveWhere(h => !IsValidRowHandle(h));
        }
        internal void ColumnsChanged() => GridControl?.Rebind();

        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && selected.Add(rowHandle)) SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Add, rowHandle)); }
        public void SelectAll() { for (int i = 0; i < Rows.Count; i++) selected.Add(i); SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); }
        public void ClearSelection() { selected.Clear(); SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); }
        public int[] GetSelectedRows() => selected.ToArray();
        public int SelectedRowsCount => selected.Count;

        // --- editing ---
        public void ShowEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            if (e.Cancel || GridControl == null) return;
            var editItem = focusedColumn?.RealColumnEdit;
            var args = new CustomRowCellEditEventArgs(focusedRowHandle, focusedColumn, editItem);
            CustomRowCellEditForEditing?.Invoke(this, args);
            GridControl.BeginEdit(true);
        }
        public bool PostEditor() => GridControl == null || GridControl.EndEdit();
        /// <summary>Ends the edit of the focused row and writes it to the data source.</summary>
        public bool UpdateCurrentRow()
        {
            if (GridControl == null) return false;
            if (!GridControl.EndEdit()) return false;
            (GetFocusedRow() as DataRowView)?.EndEdit();
            return true;
        }
        public void CloseEditor() => GridControl?.EndEdit();
        public void RefreshEditor(bool updateEditorValue) => GridControl?.Refresh();

        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo { HitPoint = point };
            var grid = GridControl;
            if (grid == null) return info;
            var hit = grid.HitTest(point.X, point.Y);
            info.RowHandle = hit.RowIndex >= 0 ? hit.RowIndex : GridControl.InvalidRowHandle;
            info.Column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            info.HitTest = hit.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : hit.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column : GridHitTest.None;
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            if (column?.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEdit)
                checkEdit.RaiseCheckedChanged(new DevExpress.XtraEditors.CheckEdit { Checked = value is bool isChecked && isChecked });
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, RowCell, Row, RowIndicator, Column, ColumnButton, GroupPanel, EmptyRow, EditorButton }

    /// <summary>A cell as the grid draws it: its editor's view info.</summary>
    public class GridCellInfo
    {
        public int RowHandle { get; set; }
        public DevExpress.XtraGrid.Columns.GridColumn Column { get; set; }
        public DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo ViewInfo { get; set; }
    }

    public class GridHitInfo
    {
        public Point HitPoint { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridHitTest HitTest { get; set; }
        public bool InRow => RowHandle >= 0;
        public bool InRowCell => InRow && Column != null;
        public bool IsValid => true;
    }
}

namespace DevExpress.XtraEditors
{
    public class RepositoryItemSearchLookUpEdit : Repository.RepositoryItemButtonEdit
    {
        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public GridView PopupView { get; set; } = new GridView();
        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || string.IsNullOrEmpty(ValueMember) || !(DataSource is IEnumerable rows)) return base.GetDisplayText(editValue);
            foreach (var row in rows)
            {
                var props = TypeDescriptor.GetProperties(row);
                if (Equals(props.Find(ValueMember, true)?.GetValue(row), editValue))
                    return Convert.ToString(props.Find(DisplayMember ?? ValueMember, true)?.GetValue(row));
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class SearchLookUpEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemSearchLookUpEdit();
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)PropertiesCore;
    }
}
