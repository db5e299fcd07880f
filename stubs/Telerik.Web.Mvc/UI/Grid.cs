// Stand-in for Telerik.Web.Mvc.UI Grid (not served by NuGet): a data table with columns, toolbar, pager, sort/filter/group state and its ajax settings, rendered as plain HTML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Telerik.Web.Mvc.UI.Fluent;

namespace Telerik.Web.Mvc.UI
{
    public enum GridPagerStyles
    {
        NextPrevious = 1,
        Numeric = 2,
        PageInput = 4,
        PageSizeDropDown = 8,
        Status = 16
    }

    public class GridColumnBase<T> where T : class
    {
        public GridColumnBase(Grid<T> grid)
        {
            Grid = grid;
            Visible = true;
            Sortable = true;
            Filterable = true;
        }

        public Grid<T> Grid { get; private set; }
        public string Member { get; set; }
        public string Title { get; set; }
        public string Width { get; set; }
        public bool Hidden { get; set; }
        public bool Visible { get; set; }
        public bool Sortable { get; set; }
        public bool Filterable { get; set; }
        public string ClientTemplate { get; set; }

        /// <summary>Reads the column's value from a row (null for columns without a member).</summary>
        public Func<T, object> Value { get; set; }
    }

    public class GridFeature
    {
        public bool Enabled { get; set; }
    }

    public class GridGroupingSettings : GridFeature
    {
        public GridGroupingSettings() { Groups = new List<GroupDescriptor>(); }
        public IList<GroupDescriptor> Groups { get; private set; }
    }

    public class GridSortingSettings : GridFeature
    {
        public GridSortingSettings() { OrderBy = new List<SortDescriptor>(); }
        public IList<SortDescriptor> OrderBy { get; private set; }
    }

    public class GridFilteringSettings : GridFeature
    {
        public GridFilteringSettings() { Filters = new List<CompositeFilterDescriptor>(); }
        public IList<CompositeFilterDescriptor> Filters { get; private set; }
    }

    public class GridPagingSettings : GridFeature
    {
        public GridPagingSettings()
        {
            PageSize = 10;
            CurrentPage = 1;
            Style = GridPagerStyles.NextPrevious | GridPagerStyles.Numeric;
        }

        public int PageSize { get; set; }
        public int CurrentPage { get; set; }
        public int? Total { get; set; }
        public GridPagerStyles Style { get; set; }
    }

    public class GridToolBarCommand
    {
        public GridToolBarCommand()
        {
            HtmlAttributes = new Dictionary<string, object>();
        }

        public string Text { get; set; }
        public IDictionary<string, object> HtmlAttributes { get; private set; }
    }

    /// <summary>The grid: with a data source its rows are written on the server; with ajax binding the client fills it from <see cref="SelectUrl"/>.</summary>
    public class Grid<T> : ViewComponentBase where T : class
    {
        public Grid(ViewContext viewContext) : base(viewContext)
        {
            Columns = new List<GridColumnBase<T>>();
            DataKeys = new List<string>();
            ToolBarCommands = new List<GridToolBarCommand>();
            Resizing = new GridFeature();
            Reordering = new GridFeature();
            ColumnContextMenu = new GridFeature();
            Grouping = new GridGroupingSettings();
            Sorting = new GridSortingSettings();
            Filtering = new GridFilteringSettings();
            Paging = new GridPagingSettings();
        }

        public IEnumerable<T> DataSource { get; set; }
        public IList<GridColumnBase<T>> Columns { get; private set; }
        public IList<string> DataKeys { get; private set; }
        public IList<GridToolBarCommand> ToolBarCommands { get; private set; }
        public GridFeature Resizing { get; private set; }
        public GridFeature Reordering { get; private set; }
        public GridFeature ColumnContextMenu { get; private set; }
        public GridGroupingSettings Grouping { get; private set; }
        public GridSortingSettings Sorting { get; private set; }
        public GridFilteringSettings Filtering { get; private set; }
        public GridPagingSettings Paging { get; private set; }
        public string SelectUrl { get; set; }
        public bool EnableCustomBinding { get; set; }

        protected override void WriteHtml(HtmlTextWriter writer)
        {
            var visibleColumns = Columns.Where(c => c.Visible).ToList();
            var root = new TagBuilder("div");
            ApplyAttributes(root, "t-widget t-grid", false);
            root.MergeAttribute("data-grid", ToJson(Settings(visibleColumns)));

            var html = new StringBuilder();
            if (ToolBarCommands.Count > 0)
            {
                html.Append("<div class=\"t-toolbar t-grid-toolbar t-grid-top\">");
                foreach (var command in ToolBarCommands)
                {
                    var link = new TagBuilder("a");
                    link.MergeAttributes(command.HtmlAttributes, true);
                    link.AddCssClass("t-button t-grid-custom");
                    link.SetInnerText(command.Text ?? string.Empty);
                    html.Append(link.ToString());
                }
                html.Append("</div>");
            }

            html.Append("<table cellspacing=\"0\"><colgroup>");
            foreach (var column in visibleColumns)
            {
                html.Append(column.Width != null ? "<col style=\"width:" + HttpUtility.HtmlAttributeEncode(column.Width) + "\" />" : "<col />");
            }
            html.Append("</colgroup><thead class=\"t-grid-header\"><tr>");
            foreach (var column in visibleColumns)
            {
                var th = new TagBuilder("th");
                th.AddCssClass("t-header");
                th.MergeAttribute("scope", "col");
                if (column.Member != null) th.MergeAttribute("data-member", column.Member);
                if (column.Hidden) th.MergeAttribute("style", "display:none");
                th.SetInnerText(column.Title ?? string.Empty);
                html.Append(th.ToString());
            }
            html.Append("</tr></thead><tbody>");

            var rows = DataSource == null ? new List<T>() : DataSource.ToList();
            if (rows.Count == 0)
            {
                html.Append("<tr class=\"t-no-data\"><td colspan=\"").Append(visibleColumns.Count).Append("\"></td></tr>");
            }
            for (int r = 0; r < rows.Count; r++)
            {
                html.Append(r % 2 == 1 ? "<tr class=\"t-alt\">" : "<tr>");
                foreach (var column in visibleColumns)
                {
                    object value = column.Value == null ? null : column.Value(rows[r]);
                    html.Append(column.Hidden ? "<td style=\"display:none\">" : "<td>");
                    html.Append(HttpUtility.HtmlEncode(Convert.ToString(value, CultureInfo.CurrentCulture)));
                    html.Append("</td>");
                }
                html.Append("</tr>");
            }
            html.Append("</tbody></table>");

            if (Paging.Enabled) html.Append(Telerik.Web.Mvc.Grid.GridPagerRenderer.Render(Paging, rows.Count));
            root.InnerHtml = html.ToString();
            writer.Write(root.ToString());
        }

        private IDictionary<string, object> Settings(IList<GridColumnBase<T>> visibleColumns)
        {
            return new Dictionary<string, object>
            {
                { "selectUrl", SelectUrl },
                { "customBinding", EnableCustomBinding },
                { "pageable", Paging.Enabled },
                { "pageSize", Paging.PageSize },
                { "currentPage", Paging.CurrentPage },
                { "total", Paging.Total },
                { "sortable", Sorting.Enabled },
                { "filterable", Filtering.Enabled },
                { "groupable", Grouping.Enabled },
                { "resizable", Resizing.Enabled },
                { "reorderable", Reordering.Enabled },
                { "columnContextMenu", ColumnContextMenu.Enabled },
                { "orderBy", string.Join("~", Sorting.OrderBy.Select(s => s.Serialize())) },
                { "groupBy", string.Join("~", Grouping.Groups.Select(s => s.Serialize())) },
                { "dataKeys", DataKeys },
                { "columns", visibleColumns.Select(c => new Dictionary<string, object>
                    {
                        { "member", c.Member }, { "title", c.Title }, { "width", c.Width }, { "hidden", c.Hidden },
                        { "sortable", c.Sortable }, { "filterable", c.Filterable }, { "template", c.ClientTemplate }
                    }).ToList() }
            };
        }
    }
}

namespace Telerik.Web.Mvc.UI.Fluent
{
    public class GridBoundColumnBuilder<T> where T : class
    {
        public GridBoundColumnBuilder(GridColumnBase<T> column)
        {
            Column = column;
        }

        public GridColumnBase<T> Column { get; private set; }

        public GridBoundColumnBuilder<T> Title(string text) { Column.Title = text; return this; }
        public GridBoundColumnBuilder<T> Width(int pixelWidth) { Column.Width = pixelWidth + "px"; return this; }
        public GridBoundColumnBuilder<T> Visible(bool value) { Column.Visible = value; return this; }
        public GridBoundColumnBuilder<T> Sortable(bool value) { Column.Sortable = value; return this; }
        public GridBoundColumnBuilder<T> Filterable(bool value) { Column.Filterable = value; return this; }
        public GridBoundColumnBuilder<T> ClientTemplate(string value) { Column.ClientTemplate = value; return this; }
    }

    public class GridColumnFactory<T> where T : class
    {
        public GridColumnFactory(Grid<T> container)
        {
            Container = container;
        }

        public Grid<T> Container { get; private set; }

        public GridBoundColumnBuilder<T> Bound<TValue>(Expression<Func<T, TValue>> expression)
        {
            var compiled = expression.Compile();
            string member = ExpressionHelper.GetExpressionText(expression);
            var column = new GridColumnBase<T>(Container)
            {
                Member = member,
                Title = TitleOf(expression),
                Value = row => { try { return compiled(row); } catch (NullReferenceException) { return null; } }
            };
            Container.Columns.Add(column);
            return new GridBoundColumnBuilder<T>(column);
        }

        /// <summary>The member's [DisplayName], else its name with spaces before capitals ("FileName" - "File Name").</summary>
        private static string TitleOf(LambdaExpression expression)
        {
            var member = expression.Body as MemberExpression;
            if (member == null) return null;
            var display = member.Member.GetCustomAttributes(typeof(DisplayNameAttribute), true).Cast<DisplayNameAttribute>().FirstOrDefault();
            if (display != null) return display.DisplayName;
            var sb = new StringBuilder();
            foreach (char c in member.Member.Name)
            {
                if (char.IsUpper(c) && sb.Length > 0) sb.Append(' ');
                sb.Append(c);
            }
            return sb.ToString();
        }
    }

    public class GridDataKeyFactory<T> where T : class
    {
        private readonly Grid<T> grid;

        public GridDataKeyFactory(Grid<T> grid)
        {
            this.grid = grid;
        }

        public void Add<TValue>(Expression<Func<T, TValue>> expression)
        {
            grid.DataKeys.Add(ExpressionHelper.GetExpressionText(expression));
        }
    }

    public class GridToolBarCustomCommandBuilder<T> where T : class
    {
        private readonly GridToolBarCommand command;

        public GridToolBarCustomCommandBuilder(GridToolBarCommand command)
        {
            this.command = command;
        }

        public GridToolBarCustomCommandBuilder<T> Text(string value)
        {
            command.Text = value;
            return this;
        }

        public GridToolBarCustomCommandBuilder<T> HtmlAttributes(object attributes)
        {
            foreach (var pair in ViewComponentBase.ToDictionary(attributes)) command.HtmlAttributes[pair.Key] = pair.Value;
            return this;
        }
    }

    public class GridToolBarCommandFactory<T> where T : class
    {
        private readonly Grid<T> grid;

        public GridToolBarCommandFactory(Grid<T> grid)
        {
            this.grid = grid;
        }

        public GridToolBarCustomCommandBuilder<T> Custom()
        {
            var command = new GridToolBarCommand();
            grid.ToolBarCommands.Add(command);
            return new GridToolBarCustomCommandBuilder<T>(command);
        }
    }

    public class GridPagerSettingsBuilder
    {
        private readonly GridPagingSettings settings;

        public GridPagerSettingsBuilder(GridPagingSettings settings)
        {
            this.settings = settings;
        }

        public GridPagerSettingsBuilder PageSize(int value) { settings.PageSize = value; return this; }
        public GridPagerSettingsBuilder PageTo(int page) { settings.CurrentPage = page; return this; }
        public GridPagerSettingsBuilder Total(int value) { settings.Total = value; return this; }
        public GridPagerSettingsBuilder Style(GridPagerStyles value) { settings.Style = value; return this; }
    }

    public class GridAjaxSettingsBuilder<T> where T : class
    {
        private readonly Grid<T> grid;

        public GridAjaxSettingsBuilder(Grid<T> grid)
        {
            this.grid = grid;
        }

        public GridAjaxSettingsBuilder<T> Select(string actionName, string controllerName, object routeValues = null)
        {
            grid.SelectUrl = grid.Url(actionName, controllerName, routeValues);
            return this;
        }
    }

    public class GridDataBindingConfigurationBuilder<T> where T : class
    {
        private readonly Grid<T> grid;

        public GridDataBindingConfigurationBuilder(Grid<T> grid)
        {
            this.grid = grid;
        }

        public GridAjaxSettingsBuilder<T> Ajax()
        {
            return new GridAjaxSettingsBuilder<T>(grid);
        }
    }

    public class GridBuilder<T> : ViewComponentBuilderBase<Grid<T>, GridBuilder<T>> where T : class
    {
        public GridBuilder(Grid<T> component) : base(component) { }

        public GridBuilder<T> Columns(Action<GridColumnFactory<T>> configurator)
        {
            configurator(new GridColumnFactory<T>(Component));
            return this;
        }

        public GridBuilder<T> DataKeys(Action<GridDataKeyFactory<T>> configurator)
        {
            configurator(new GridDataKeyFactory<T>(Component));
            return this;
        }

        public GridBuilder<T> ToolBar(Action<GridToolBarCommandFactory<T>> configurator)
        {
            configurator(new GridToolBarCommandFactory<T>(Component));
            return this;
        }

        public GridBuilder<T> DataBinding(Action<GridDataBindingConfigurationBuilder<T>> configurator)
        {
            configurator(new GridDataBindingConfigurationBuilder<T>(Component));
            return this;
        }

        public GridBuilder<T> Pageable(Action<GridPagerSettingsBuilder> configurator)
        {
            Component.Paging.Enabled = true;
            configurator(new GridPagerSettingsBuilder(Component.Paging));
            return this;
        }

        public GridBuilder<T> Sortable()
        {
            Component.Sorting.Enabled = true;
            return this;
        }

        public GridBuilder<T> Filterable()
        {
            Component.Filtering.Enabled = true;
            return this;
        }

        public GridBuilder<T> EnableCustomBinding(bool value)
        {
            Component.EnableCustomBinding = value;
            return this;
        }
    }
}

namespace Telerik.Web.Mvc.Grid
{
    using Telerik.Web.Mvc.UI;

    /// <summary>The grid's pager: previous/next links, "page / pages" and the row count.</summary>
    internal static class GridPagerRenderer
    {
            public static string Render(GridPagingSettings Paging, int rowsShown)
            {
                int total = Paging.Total ?? rowsShown;
                int pageCount = Paging.PageSize > 0 ? Math.Max(1, (total + Paging.PageSize - 1) / Paging.PageSize) : 1;
                var sb = new StringBuilder("<div class=\"t-grid-pager t-grid-bottom\">");
                if ((Paging.Style & GridPagerStyles.NextPrevious) != 0)
                {
                    sb.Append("<a class=\"t-link").Append(Paging.CurrentPage <= 1 ? " t-state-disabled" : string.Empty).Append("\" data-page=\"").Append(Math.Max(1, Paging.CurrentPage - 1)).Append("\">&lt;</a>");
                }
                sb.Append("<span class=\"t-page-i-of-n\">").Append(Paging.CurrentPage).Append(" / ").Append(pageCount).Append("</span>");
                if ((Paging.Style & GridPagerStyles.NextPrevious) != 0)
                {
                    sb.Append("<a class=\"t-link").Append(Paging.CurrentPage >= pageCount ? " t-state-disabled" : string.Empty).Append("\" data-page=\"").Append(Math.Min(pageCount, Paging.CurrentPage + 1)).Append("\">&gt;</a>");
                }
                sb.Append("<span class=\"t-status-text\">").Append(total).Append("</span></div>");
                return sb.ToString();
            }
    }
}
