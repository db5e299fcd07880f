// Stand-in for Telerik.Web.Mvc.UI navigation components (not served by NuGet): tab strip, tree view, menu items and the script registrar, rendered as plain HTML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Telerik.Web.Mvc.UI.Fluent;

namespace Telerik.Web.Mvc.UI
{
    public class TabStripItem
    {
        public TabStripItem()
        {
            Visible = true;
        }

        private string html;
        private Func<string> template;

        public string Text { get; set; }

        /// <summary>The tab's content: a Razor template's output is made when first read (only a visible tab's is written).</summary>
        public string Html
        {
            get
            {
                if (html == null && template != null)
                    html = template();
                return html;
            }
            set
            {
                html = value;
                template = null;
            }
        }

        public bool Visible { get; set; }
        public bool Selected { get; set; }

        internal void SetTemplate(Func<string> value)
        {
            html = null;
            template = value;
        }
    }

    /// <summary>Tabs as a list of links and one content panel per tab; the selected tab's panel is shown.</summary>
    public class TabStrip : ViewComponentBase
    {
        public TabStrip(ViewContext viewContext) : base(viewContext)
        {
            Items = new List<TabStripItem>();
            SelectedIndex = -1;
        }

        public IList<TabStripItem> Items { get; private set; }

        public int SelectedIndex { get; set; }

        protected override void WriteHtml(HtmlTextWriter writer)
        {
            var visible = Items.Where(i => i.Visible).ToList();
            int selected = visible.FindIndex(i => i.Selected);
            if (selected < 0) selected = SelectedIndex >= 0 && SelectedIndex < visible.Count ? SelectedIndex : 0;

            var root = new TagBuilder("div");
            ApplyAttributes(root, "t-widget t-tabstrip", false);
            var list = new StringBuilder("<ul class=\"t-reset t-tabstrip-items\">");
            var panels = new StringBuilder();
            for (int i = 0; i < visible.Count; i++)
            {
                string contentId = (Id ?? "tabstrip") + "-" + (i + 1);
                var li = new TagBuilder("li");
                li.AddCssClass(i == selected ? "t-item t-state-active" : "t-item t-state-default");
                var link = new TagBuilder("a");
                link.AddCssClass("t-link");
                link.MergeAttribute("href", "#" + contentId);
                link.SetInnerText(visible[i].Text ?? string.Empty);
                li.InnerHtml = link.ToString();
                list.Append(li.ToString());

                var panel = new TagBuilder("div");
                panel.MergeAttribute("id", contentId);
                panel.AddCssClass(i == selected ? "t-content t-state-active" : "t-content");
                if (i != selected) panel.MergeAttribute("style", "display:none");
                panel.InnerHtml = visible[i].Html ?? string.Empty;
                panels.Append(panel.ToString());
            }
            list.Append("</ul>");
            root.InnerHtml = list.ToString() + panels.ToString();
            writer.Write(root.ToString());
        }
    }

    /// <summary>The tree's root element; the client fills it.</summary>
    public class TreeView : ViewComponentBase
    {
        public TreeView(ViewContext viewContext) : base(viewContext)
        {
        }

        protected override void WriteHtml(HtmlTextWriter writer)
        {
            var root = new TagBuilder("div");
            ApplyAttributes(root, "t-widget t-treeview", false);
            writer.Write(root.ToString());
        }
    }

    public class MenuItem
    {
        public MenuItem()
        {
            Visible = true;
            Enabled = true;
            HtmlAttributes = new Dictionary<string, object>();
            LinkHtmlAttributes = new Dictionary<string, object>();
        }

        public string Text { get; set; }
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public IDictionary<string, object> HtmlAttributes { get; private set; }
        public IDictionary<string, object> LinkHtmlAttributes { get; private set; }
    }

    /// <summary>Adds items to a menu (or to an item's children).</summary>
    public class MenuItemFactory
    {
        public MenuItemFactory(IList<MenuItem> items, ViewContext viewContext)
        {
            Items = items;
            ViewContext = viewContext;
        }

        public IList<MenuItem> Items { get; private set; }

        public ViewContext ViewContext { get; private set; }

        public MenuItemBuilder Add()
        {
            var item = new MenuItem();
            Items.Add(item);
            return new MenuItemBuilder(item, ViewContext);
        }
    }

    /// <summary>Writes the global settings the client scripts read: with globalization on, the current culture's number and date formats.</summary>
    public class ScriptRegistrar : ViewComponentBase
    {
        public ScriptRegistrar(ViewContext viewContext) : base(viewContext) { }

        public bool EnableGlobalization { get; set; }

        protected override void WriteHtml(HtmlTextWriter writer)
        {
            if (!EnableGlobalization) return;
            var culture = CultureInfo.CurrentCulture;
            var settings = new Dictionary<string, object>
            {
                { "name", culture.Name },
                { "numberDecimalSeparator", culture.NumberFormat.NumberDecimalSeparator },
                { "numberGroupSeparator", culture.NumberFormat.NumberGroupSeparator },
                { "currencySymbol", culture.NumberFormat.CurrencySymbol },
                { "shortDate", culture.DateTimeFormat.ShortDatePattern },
                { "shortTime", culture.DateTimeFormat.ShortTimePattern },
                { "days", culture.DateTimeFormat.DayNames },
                { "months", culture.DateTimeFormat.MonthNames }
            };
            writer.Write("<script type=\"text/javascript\">window.telerikCulture = " + ToJson(settings) + ";</script>");
        }
    }
}

namespace Telerik.Web.Mvc.UI
{
    public class MenuItemBuilder
    {
        private readonly MenuItem item;

        public MenuItemBuilder(MenuItem item, ViewContext viewContext)
        {
            this.item = item;
        }

        public MenuItemBuilder Text(string value) { item.Text = value; return this; }
        public MenuItemBuilder Visible(bool value) { item.Visible = value; return this; }
        public MenuItemBuilder Enabled(bool value) { item.Enabled = value; return this; }

        public MenuItemBuilder HtmlAttributes(object attributes)
        {
            foreach (var pair in ViewComponentBase.ToDictionary(attributes)) item.HtmlAttributes[pair.Key] = pair.Value;
            return this;
        }

        public MenuItemBuilder LinkHtmlAttributes(object attributes)
        {
            foreach (var pair in ViewComponentBase.ToDictionary(attributes)) item.LinkHtmlAttributes[pair.Key] = pair.Value;
            return this;
        }
    }
}

namespace Telerik.Web.Mvc.UI.Fluent
{
    public class TabStripItemBuilder
    {
        private readonly TabStripItem item;

        public TabStripItemBuilder(TabStripItem item)
        {
            this.item = item;
        }

        public TabStripItemBuilder Text(string value) { item.Text = value; return this; }
        public TabStripItemBuilder Visible(bool value) { item.Visible = value; return this; }
        public TabStripItemBuilder Selected(bool value) { item.Selected = value; return this; }
        public TabStripItemBuilder Content(string value) { item.Html = value; return this; }

        /// <summary>Razor template content: the template runs when the tab strip writes the tab, as Telerik's does (a hidden tab's
        /// template, e.g. 078 _ReportLayout2's RenderSection of a section its page does not define, is never run).</summary>
        public TabStripItemBuilder Content(Func<object, object> value)
        {
            item.SetTemplate(() => Convert.ToString(value(item)));
            return this;
        }
    }

    public class TabStripItemFactory
    {
        private readonly TabStrip tabStrip;

        public TabStripItemFactory(TabStrip tabStrip)
        {
            this.tabStrip = tabStrip;
        }

        public TabStripItemBuilder Add()
        {
            var item = new TabStripItem();
            tabStrip.Items.Add(item);
            return new TabStripItemBuilder(item);
        }
    }

    public class TabStripBuilder : ViewComponentBuilderBase<TabStrip, TabStripBuilder>
    {
        public TabStripBuilder(TabStrip component) : base(component) { }

        public TabStripBuilder Items(Action<TabStripItemFactory> addAction)
        {
            addAction(new TabStripItemFactory(Component));
            return this;
        }

        public TabStripBuilder SelectedIndex(int index)
        {
            Component.SelectedIndex = index;
            return this;
        }
    }

    public class TreeViewBuilder : ViewComponentBuilderBase<TreeView, TreeViewBuilder>
    {
        public TreeViewBuilder(TreeView component) : base(component) { }
    }

    public class ScriptRegistrarBuilder
    {
        private readonly ScriptRegistrar registrar;

        public ScriptRegistrarBuilder(ScriptRegistrar registrar)
        {
            this.registrar = registrar;
        }

        public ScriptRegistrarBuilder Globalization(bool value)
        {
            registrar.EnableGlobalization = value;
            return this;
        }

        public string ToHtmlString()
        {
            return registrar.ToHtmlString();
        }
    }
}
