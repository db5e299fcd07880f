// Stand-in for DevExpress XtraBars (not served by NuGet): bar items and pop-up menus shown as WinForms tool-strip menus; navigation frames as panels.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public string Caption { get; set; } = string.Empty;
        public int Id { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public string Name { get; set; } = string.Empty;
        public Image Glyph { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public BarManager Manager { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => OnClick(null);
        protected internal virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        internal virtual ToolStripItem CreateMenuItem(BarItemLink link)
        {
            var m = new ToolStripMenuItem(Caption, Glyph) { Enabled = Enabled, Visible = link.Visible && Visibility != BarItemVisibility.Never };
            m.Click += (s, e) => OnClick(link);
            return m;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); }
        }
        protected internal override void OnClick(BarItemLink link)
        {
            if (GroupIndex > 0 && Manager != null)
            {
                foreach (var other in Manager.Items.OfType<BarCheckItem>().Where(i => i != this && i.GroupIndex == GroupIndex)) other.Checked = false;
                Checked = true;
            }
            else Checked = !Checked;
            base.OnClick(link);
        }
        internal override ToolStripItem CreateMenuItem(BarItemLink link)
        {
            var m = (ToolStripMenuItem)base.CreateMenuItem(link);
            m.Checked = Checked;
            return m;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { ItemLinks = new BarItemLinkCollection(); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        internal override ToolStripItem CreateMenuItem(BarItemLink link)
        {
            var m = new ToolStripMenuItem(Caption, Glyph) { Enabled = Enabled, Visible = link.Visible };
            foreach (var l in ItemLinks) { if (l.BeginGroup && m.DropDownItems.Count > 0) m.DropDownItems.Add(new ToolStripSeparator()); m.DropDownItems.Add(l.Item.CreateMenuItem(l)); }
            return m;
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption => Item.Caption;
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        public int Count => links.Count;
        public BarItemLink this[int index] => links[index];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); links.Add(l); return l; }
        public void Remove(BarItemLink link) => links.Remove(link);
        public void Clear() => links.Clear();
        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => links.GetEnumerator();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) links.Add(i.Item, i.BeginGroup); }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarDockControls : Collection<BarDockControl> { }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public int MaxItemId { get; set; }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { foreach (var i in Items) i.Manager = this; }
    }

    /// <summary>A pop-up menu: its links become a ContextMenuStrip when it is shown.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo => new LinksInfo(ItemLinks);
        public string Name { get; set; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void BeginInit() { }
        public void EndInit() { }

        public void ShowPopup(Point screenPosition)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            var menu = new ContextMenuStrip();
            foreach (var l in ItemLinks) { if (l.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator()); menu.Items.Add(l.Item.CreateMenuItem(l)); }
            menu.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPosition);
        }
        public void ShowPopup(BarManager manager, Point screenPosition) { Manager = manager; ShowPopup(screenPosition); }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public string Caption { get; set; } = string.Empty;
    }

    public class NavigationPage : NavigationPageBase { }
    public class TabNavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
    }

    public class QueryControlEventArgs : EventArgs
    {
        public QueryControlEventArgs(NavigationPageBase page) { Page = page; }
        public NavigationPageBase Page { get; }
        public Control Control { get; set; }
    }
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    /// <summary>Shows one page at a time; pages are the child NavigationPages (or those added to Pages).</summary>
    public class NavigationFrame : Panel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        NavigationPageBase selected;
        public NavigationPageCollection Pages { get; } = new NavigationPageCollection();
        public event EventHandler SelectedPageIndexChanged;
        public event QueryControlEventHandler QueryControl;

        IList<NavigationPageBase> AllPages => Pages.Count > 0 ? (IList<NavigationPageBase>)Pages : Controls.OfType<NavigationPageBase>().Reverse().ToList();

        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                if (selected == value) return;
                selected = value;
                foreach (var p in AllPages) { p.Visible = p == value; if (p == value) p.Dock = DockStyle.Fill; }
                if (value != null && value.Controls.Count == 0)
                {
                    var q = new QueryControlEventArgs(value);
                    QueryControl?.Invoke(this, q);
                    if (q.Control != null) { q.Control.Dock = DockStyle.Fill; value.Controls.Add(q.Control); }
                }
                SelectedPageIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public int SelectedPageIndex { get => selected == null ? -1 : AllPages.IndexOf(selected); set { var all = AllPages; if (value >= 0 && value < all.Count) SelectedPage = all[value]; } }
        public bool SelectNextPage() { int i = SelectedPageIndex; if (i + 1 >= AllPages.Count) return false; SelectedPageIndex = i + 1; return true; }
        public bool SelectPrevPage() { int i = SelectedPageIndex; if (i <= 0) return false; SelectedPageIndex = i - 1; return true; }
    }

    public class TabPane : NavigationFrame { }
}
