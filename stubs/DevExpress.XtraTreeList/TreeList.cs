// Stand-in for DevExpress XtraTreeList (not served by NuGet): TreeList is a TreeView whose nodes are built from a flat data source by key and parent fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum FilterMode { Default, Standard, Smart, Extended, ParentBranch, EntireBranch, Matches, ParentsMatch }
    public enum DragNodesMode { None, Single, Multiple }
    public enum RowImagesShowMode { Default, InIndent, InCell }
    public enum TreeListViewStyle { Default, TreeList, TreeView }
    public enum HitInfoType { None, Cell, Column, ColumnButton, Row, RowIndicator, Button, StateImage, SelectImage, Empty }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AllowIndeterminateCheckState { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool ReadOnly { get; set; }
    }
    public class TreeListOptionsDragAndDrop { public bool CanCloneNodesOnDrop { get; set; } public DragNodesMode DragNodesMode { get; set; } }
    public class TreeListOptionsFilter { public bool ExpandNodesOnFiltering { get; set; } public FilterMode FilterMode { get; set; } }
    public class TreeListOptionsMenu { public bool ShowExpandCollapseItems { get; set; } = true; public bool EnableNodeMenu { get; set; } = true; }
    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; public bool MultiSelect { get; set; } }
    public class TreeListOptionsView
    {
        public RowImagesShowMode RowImagesShowMode { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }
    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class BeforeFocusNodeEventArgs : FocusedNodeChangedEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(oldNode, node) { }
        public bool CanFocus { get; set; } = true;
    }
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);
    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);
    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class CustomColumnDisplayTextEventArgs : NodeEventArgs
    {
        public CustomColumnDisplayTextEventArgs(TreeListNode node, TreeListColumn column, object value, string displayText) : base(node) { Column = column; Value = value; DisplayText = displayText; }
        public TreeListColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListNode node, TreeListColumn column, RepositoryItem item) : base(node) { Column = column; RepositoryItem = item; }
        public TreeListColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column) : base(node) { Column = column; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, Point point, TreeListHitInfo hitInfo) { Menu = menu; Point = point; HitInfo = hitInfo; }
        public DXPopupMenu Menu { get; }
        public Point Point { get; }
        public TreeListHitInfo HitInfo { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class VirtualTreeGetCellValueInfo
    {
        public VirtualTreeGetCellValueInfo(object node, TreeListColumn column) { Node = node; Column = column; }
        public object Node { get; }
        public TreeListColumn Column { get; }
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
        public Point MousePoint { get; set; }
        public Point HitPoint => MousePoint;
        public bool InRow => Node != null;
        public bool InRowCell => Node != null && Column != null;
    }

    /// <summary>A tree over a TreeView: DataSource rows become nodes (KeyFieldName/ParentFieldName), the first visible column is the node text.</summary>
    public class TreeList : TreeView, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        object dataSource;
        TreeListNode focused;
        object stateImageList;
        bool building;

        public TreeList() { HideSelection = false; Nodes = new TreeListNodes(this, null); }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public new TreeListNodes Nodes { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public new BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Rectangle CustomizationFormBounds { get; set; }
        public TreeListViewStyle ViewStyle { get; set; }
        public object StateImageList
        {
            get => stateImageList;
            set
            {
                stateImageList = value;
                if (value is ImageCollection c) { var list = new ImageList { ImageSize = c.ImageSize }; for (int i = 0; i < c.Images.Count; i++) if (c.Images[i] != null) list.Images.Add(c.Images[i]); ImageList = list; }
                else if (value is ImageList l) ImageList = l;
            }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event GetStateImageEventHandler GetStateImage;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; RefreshDataSource(); }
        }

        IEnumerable<object> Records
        {
            get
            {
                switch (dataSource)
                {
                    case null: return Enumerable.Empty<object>();
                    case DataTable t: return t.DefaultView.Cast<object>();
                    case IListSource ls: return ls.GetList().Cast<object>();
                    case IEnumerable e: return e.Cast<object>();
                    default: return new[] { dataSource };
                }
            }
        }

        internal static object FieldValue(object record, string field)
        {
            if (record == null || string.IsNullOrEmpty(field)) return null;
            if (record is DataRowView v) return v.Row.Table.Columns.Contains(field) ? v[field] : null;
            if (record is DataRow r) return r.Table.Columns.Contains(field) ? r[field] : null;
            return TypeDescriptor.GetProperties(record).Find(field, true)?.GetValue(record);
        }

        /// <summary>Rebuilds the nodes from the data source; the focused record stays focused when it is still there.</summary>
        public void RefreshDataSource()
        {
            var focusedKey = focused == null ? null : FieldValue(focused.Record, KeyFieldName);
            building = true;
            BeginUpdate();
            try
            {
                ClearNodesCore();
                var records = Records.ToList();
                var byKey = new Dictionary<string, TreeListNode>();
                var nodes = records.Select(r => new TreeListNode(this, r)).ToList();
                foreach (var n in nodes) { var k = Convert.ToString(FieldValue(n.Record, KeyFieldName)); if (k != null && !byKey.ContainsKey(k)) byKey[k] = n; }
                foreach (var n in nodes)
                {
                    var p = Convert.ToString(FieldValue(n.Record, ParentFieldName));
                    if (p != null && byKey.TryGetValue(p, out var parent) && parent != n) parent.Nodes.Add(n); else Nodes.Add(n);
                }
                foreach (var n in nodes) RefreshNodeLook(n);
            }
            finally { EndUpdate(); building = false; }
            var again = focusedKey == null ? null : FindNodeByKeyID(focusedKey);
            focused = null;
            SetFocusedNode(again ?? Nodes.FirstNode);
        }

        internal void RefreshNodeLook(TreeListNode n)
        {
            var first = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault() ?? Columns.FirstOrDefault();
            if (first != null)
            {
                var value = n.GetValue(first);
                var e = new CustomColumnDisplayTextEventArgs(n, first, value, Convert.ToString(value));
                CustomColumnDisplayText?.Invoke(this, e);
                n.Text = e.DisplayText;
            }
            var s = new GetStateImageEventArgs(n);
            GetStateImage?.Invoke(this, s);
            if (s.NodeImageIndex >= 0) { n.ImageIndex = s.NodeImageIndex; n.SelectedImageIndex = s.NodeImageIndex; }
        }

        void ClearNodesCore() { base.Nodes.Clear(); }
        public void ClearNodes() { ClearNodesCore(); focused = null; }
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var n = new TreeListNode(this, nodeData);
            if (parentNode != null) parentNode.Nodes.Add(n); else Nodes.Add(n);
            RefreshNodeLook(n);
            return n;
        }

        public TreeListNode FocusedNode { get => focused; set => SetFocusedNode(value); }
        public void SetFocusedNode(TreeListNode node)
        {
            if (node == focused) return;
            var before = new BeforeFocusNodeEventArgs(focused, node);
            BeforeFocusNode?.Invoke(this, before);
            if (!before.CanFocus) return;
            var old = focused;
            focused = node;
            if (SelectedNode != node) SelectedNode = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!building && e.Node is TreeListNode n && n != focused) SetFocusedNode(n);
        }

        public object GetDataRecordByNode(TreeListNode node) => node?.Record;
        public IEnumerable<TreeListNode> GetNodeList() => AllNodes(Nodes);
        static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes) { yield return n; foreach (var c in AllNodes(n.Nodes)) yield return c; }
        }
        IEnumerable<TreeListNode> VisibleNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode n in nodes) { if (!n.Visible) continue; yield return n; if (n.IsExpanded) foreach (var c in VisibleNodes(n.Nodes)) yield return c; }
        }
        public int GetVisibleIndexByNode(TreeListNode node) => node == null ? -1 : VisibleNodes(Nodes).ToList().IndexOf(node);
        public TreeListNode GetNodeByVisibleIndex(int visibleIndex) => visibleIndex < 0 ? null : VisibleNodes(Nodes).Skip(visibleIndex).FirstOrDefault();
        public TreeListNode FindNodeByKeyID(object keyID) => GetNodeList().FirstOrDefault(n => Equals(Convert.ToString(FieldValue(n.Record, KeyFieldName)), Convert.ToString(keyID)));
        public void PostEditor() { }
        public void CloseEditor() { }
        public void ShowEditor() { }
        public void ForceInitialize() { }

        internal void RaiseCellValueChanged(TreeListNode node, TreeListColumn column, object value) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value));

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = HitTest(point);
            return new TreeListHitInfo
            {
                Node = hit.Node as TreeListNode,
                Column = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).FirstOrDefault(),
                HitInfoType = hit.Node == null ? HitInfoType.Empty : hit.Location == TreeViewHitTestLocations.Image ? HitInfoType.SelectImage : HitInfoType.Cell,
                MousePoint = point
            };
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
            var menu = new DXPopupMenu();
            var args = new PopupMenuShowingEventArgs(menu, e.Location, CalcHitInfo(e.Location));
            PopupMenuShowing(this, args);
            if (args.Allow && menu.Items.Count > 0) menu.ShowPopup(this, e.Location);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable
    {
        readonly TreeList treeList;
        readonly TreeListNode owner;
        internal TreeListNodes(TreeList treeList, TreeListNode owner) { this.treeList = treeList; this.owner = owner; }
        TreeNodeCollection Inner => owner != null ? ((TreeNode)owner).Nodes : ((TreeView)treeList).Nodes;
        public int Count => Inner.Count;
        public TreeListNode this[int index] => (TreeListNode)Inner[index];
        public TreeListNode FirstNode => Count > 0 ? this[0] : null;
        public void Add(TreeListNode node) => Inner.Add(node);
        public void Remove(TreeListNode node) => Inner.Remove(node);
        public void Clear() => Inner.Clear();
        public int IndexOf(TreeListNode node) => Inner.IndexOf(node);
        public IEnumerator GetEnumerator() => Inner.GetEnumerator();
    }

    /// <summary>A node of a TreeList: a TreeNode that knows its data record.</summary>
    public class TreeListNode : TreeNode
    {
        static int nextId;
        internal TreeListNode(TreeList treeList, object record)
        {
            OwnerTreeList = treeList; Record = record; Id = nextId++;
            Nodes = new TreeListNodes(treeList, this);
        }
        TreeList OwnerTreeList { get; }
        internal object Record { get; }
        public TreeList TreeList => OwnerTreeList;
        public int Id { get; }
        public new TreeListNodes Nodes { get; }
        public TreeListNode ParentNode => Parent as TreeListNode;
        public bool HasChildren => Nodes.Count > 0;
        public bool Selected => TreeList != null && TreeList.FocusedNode == this;
        public bool Expanded { get => IsExpanded; set { if (value) Expand(); else Collapse(); } }
        public int SelectImageIndex { get => SelectedImageIndex; set => SelectedImageIndex = value; }
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public bool Visible { get; set; } = true;
        public object GetValue(object column)
        {
            string field = column is TreeListColumn c ? c.FieldName : column is int i ? OwnerTreeList.Columns[i]?.FieldName : Convert.ToString(column);
            return TreeList.FieldValue(Record, field);
        }
        public string GetDisplayText(object column) => Convert.ToString(GetValue(column));
        public void SetValue(object column, object value)
        {
            var col = column as TreeListColumn ?? OwnerTreeList.Columns[Convert.ToString(column)];
            string field = col?.FieldName ?? Convert.ToString(column);
            if (Record is DataRowView v) v[field] = value ?? DBNull.Value;
            else if (Record != null) TypeDescriptor.GetProperties(Record).Find(field, true)?.SetValue(Record, value);
            OwnerTreeList.RefreshNodeLook(this);
            OwnerTreeList.RaiseCellValueChanged(this, col, value);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public class TreeListColumn : Component, System.ComponentModel.ISupportInitialize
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
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public FormatInfo Format { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public int AbsoluteIndex { get; internal set; }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));
        public TreeListColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName }; Add(c); return c; }
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); for (int i = 0; i < Count; i++) this[i].AbsoluteIndex = i; }
    }
}
