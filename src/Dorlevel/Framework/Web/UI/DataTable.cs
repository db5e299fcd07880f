using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.UI.WebControls;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Adapts a bare ViewDataDictionary to IViewDataContainer so an HtmlHelper can be built over it
    /// outside a view.
    /// </summary>
    internal class DataContainer<T> : IViewDataContainer
    {
        public DataContainer(T model, ViewDataDictionary viewData)
        {
            // The dictionary is kept as given, not copied, so setting Model here changes the model
            // seen by every holder of the same dictionary.
            ViewData = viewData;
            ViewData.Model = model;
        }

        #region IViewDataContainer Members

        public ViewDataDictionary ViewData { get; set; }

        #endregion
    }

    /// <summary>
    /// A table column that renders each row's value through DisplayFor unless TextExpression
    /// supplies the cell text.
    /// </summary>
    public class Column<TModel, TValue> : IColumn<TModel>
    {
        private readonly Expression<Func<TModel, TValue>> _expression;
        private readonly string _class;
        private readonly int _width;
        private readonly string _header;
        private readonly HorizontalAlign _align;
        public string OnClickJavaScript { get; private set; }
        public Expression<Func<TModel, string>> OnClickExpression { get; private set; }
        public Expression<Func<TModel, string>> TextExpression { get; private set; }

        public Column(Expression<Func<TModel, TValue>> expression, string @class = null, string header = null, int width = 0, HorizontalAlign align = HorizontalAlign.Left)
        {
            OnClickJavaScript = "";
            _expression = expression;
            _class = @class;
            _header = header;
            _width = width;
            _align = align;
        }

        private MvcHtmlString Header(HtmlHelper helper)
        {
            // With no explicit header, LabelFor derives the label text from the expression's
            // member.
            if (!_header.Assigned())
            { return ((HtmlHelper<TModel>)helper).LabelFor(_expression); }

            return new MvcHtmlString(_header);
        }

        private string Data(HtmlHelper helper, object data)
        {
            // The helper is shared by all columns and rows, so each cell must load its own row as
            // the model before DisplayFor reads it. The cast throws if the helper is not typed to
            // TModel.
            var internalHelper = (HtmlHelper<TModel>)helper;
            internalHelper.ViewData.Model = (TModel)data;
            return internalHelper.DisplayFor(_expression).ToHtmlString();
        }

        public string RenderAsCell(HtmlHelper helper, TModel row)
        {
            // OnClickExpression takes precedence over OnClickJavaScript, and TextExpression over
            // DisplayFor.
            var onClickCompiled = OnClickExpression.Assigned() ? OnClickExpression.Compile() : null;
            var onClick = onClickCompiled == null ? (OnClickJavaScript ?? "") : onClickCompiled(row);

            var textCompiled = TextExpression != null ? TextExpression.Compile() : null;
            var data = textCompiled != null ? textCompiled(row) : Data(helper, row);

            var sb = new StringBuilder();
            // The align attribute is written only for non-left values, lowercased;
            // HorizontalAlign.Center gives align="center".
            sb.Append("<td").Append(_align != HorizontalAlign.Left ? @" align=""" + _align.ToString().ToLower() + @""" " : "").Append(onClick.Assigned() ? @" onclick=""" + onClick + @"""" : "").Append(_class.Assigned() ? @" class=""" + _class + @"""" : "").Append(">").Append(data).Append("</td>");
            return sb.ToString();
        }

        public string RenderAsHeaderCell(HtmlHelper helper)
        {
            var sb = new StringBuilder();
            // A width of 120 gives width="120px"; zero or less leaves the width out.
            sb.Append("<th").Append(_width > 0 ? @" width=""" + _width + @"px""" : "").Append(">").Append(_align != HorizontalAlign.Left ? "<center>" : "").Append(Header(helper)).Append(_align != HorizontalAlign.Left ? "<center>" : "").Append("</th>");
            return sb.ToString();
        }
    }

    /// <summary>
    /// A column of checkboxes that all share one name, so a form post sends every checked key under
    /// that name.
    /// </summary>
    public class SelectColumn<TModel, TValue> : IColumn<TModel>
    {
        private readonly Expression<Func<TModel, TValue>> _expression;
        private readonly string _class;
        private readonly string _name;
        private readonly int _width;
        private readonly HorizontalAlign _align;
        public string OnClickJavaScript { get; private set; }

        public SelectColumn(Expression<Func<TModel, TValue>> expression, string name, string @class = null, int width = 0, HorizontalAlign align = HorizontalAlign.Left)
        {
            OnClickJavaScript = "";
            _expression = expression;
            _class = @class;
            _width = width;
            _align = align;
            _name = name;

        }

        private string Data(HtmlHelper helper, object data)
        {
            var internalHelper = (HtmlHelper<TModel>)helper;
            internalHelper.ViewData.Model = (TModel)data;
            return internalHelper.DisplayFor(_expression).ToHtmlString();
        }

        public string RenderAsCell(HtmlHelper helper, TModel row)
        {
            var data = Data(helper, row);
            var sb = new StringBuilder();
            sb.Append("<td").Append(_align != HorizontalAlign.Left ? @" align=""" + _align.ToString().ToLower() + @""" " : "")
              .Append(_class.Assigned() ? @" class=""" + _class + @"""" : "").Append(">")
              .Append(@"<input type='checkbox' name='" + _name + @"' value='" + data + @"'></input>")
              .Append("</td>");
            return sb.ToString();
        }

        public string RenderAsHeaderCell(HtmlHelper helper)
        {
            var sb = new StringBuilder();
            sb.Append("<th").Append(_width > 0 ? @" width=""" + _width + @"px""" : "").Append(">").Append(_align != HorizontalAlign.Left ? "<center>" : "").Append(_align != HorizontalAlign.Left ? "<center>" : "").Append("</th>");
            return sb.ToString();
        }
    }

    public class DataTableRowClick<TModel>
    {
        public TModel Model { get; set; }
        public string Url { get; set; }

        public void GoTo(string url)
        {
            Url = url;
        }

    }

    /// <summary>
    /// Fluent builder: the attribute methods write straight into the open "&lt;table" tag, so they
    /// must run before Render closes it.
    /// </summary>
    public class DataTable<TModel>
    {
        private readonly ICollection<TModel> _data;
        private readonly IList<IColumn<TModel>> _columns = new List<IColumn<TModel>>();
        private readonly HtmlHelper<TModel> _internalHelper;
        private readonly StringBuilder _html = new StringBuilder();
        private Expression<Func<TModel, string>> _rowClick;
        private Func<object, object> _footer;
        private Func<object, object> _emptyMessage;

        public DataTable(ViewContext viewContext, ICollection<TModel> data)
        {
            _data = data;
            // The helper starts with the default model, which is null for reference types; each
            // cell replaces it before rendering.
            TModel a = default(TModel);
            _internalHelper = new HtmlHelper<TModel>(viewContext, new DataContainer<TModel>(a, viewContext.ViewData));

            _html.Append("<table");
        }

        public DataTable<TModel> CssClass(string @class)
        {
            _html.Append(" class=\"").Append(@class).Append("\"");
            return this;
        }

        public DataTable<TModel> Id(string id)
        {
            _html.Append(" id=\"").Append(id).Append("\"");
            return this;
        }
        public DataTable<TModel> Column<TValue>(Expression<Func<TModel, TValue>> expression, string header = null, int width = 0, HorizontalAlign align = HorizontalAlign.Left)
        {
            var col = new Column<TModel, TValue>(expression, header: header, width: width, align: align);
            _columns.Add(col);
            return this;
        }

        public DataTable<TModel> SelectColumn<TValue>(Expression<Func<TModel, TValue>> keyFieldExpression, string name, int width = 0, HorizontalAlign align = HorizontalAlign.Left)
        {
            var col = new SelectColumn<TModel, TValue>(keyFieldExpression, name, width: width, align: align);
            _columns.Add(col);
            return this;
        }

        public DataTable<TModel> RowClick(Expression<Func<TModel, string>> expression)
        {
            _rowClick = expression;
            return this;
        }

        public DataTable<TModel> Footer(Func<object, object> footer)
        {
            _footer = footer;
            return this;
        }

        public DataTable<TModel> EmptyMessage(Func<object, object> emptyMessage)
        {
            _emptyMessage = emptyMessage;
            return this;
        }

        public MvcHtmlString Render()
        {
            _html.Append("><thead><tr>");
            foreach (var col in _columns)
            { _html.Append(col.RenderAsHeaderCell(_internalHelper)); }
            _html.Append("</tr></thead>");
            _html.Append("<tbody>");

            // Compiled once per render rather than once per row.
            System.Func<TModel, string> rowClickCompiled = null;
            if (_rowClick != null)
            {
                rowClickCompiled = _rowClick.Compile();
            }

            // The flag flips after each row, so the 2nd, 4th, 6th... rows get class "even" and the
            // first row gets none.
            var even = false;
            foreach (var row in _data)
            {
                _html.Append("<tr");
                if (even)
                {
                    _html.Append(" class=\"even\"");
                }
                even = !even;

                if (rowClickCompiled != null)
                {
                    _html.Append(" onclick=\"window.location='").Append(rowClickCompiled(row)).Append("';\"");
                }
                _html.Append(">");
                // Cells come out in the order the columns were added, matching the header cells.
                foreach (var col in _columns)
                { _html.Append(col.RenderAsCell(_internalHelper, row)); }
                _html.Append("</tr>");
            }

            if (_footer != null)
            {
                // The footer row is written whenever a footer is set, even with no data, and
                // before the empty message. Its colspan equals the column count; with three
                // columns it is colspan="3".
                _html.Append(string.Format("<tr><td colspan=\"" + _columns.Count + "\">{0}</td></tr>", _footer(null)));
            }

            // The empty message is shown only when a message is set and the collection has no
            // items.
            if (_emptyMessage != null && _data.Count == 0)
            {
                _html.Append(string.Format("<tr><td colspan=\"" + _columns.Count + "\">{0}</td></tr>", _emptyMessage(null)));
            }

            _html.Append("</tbody></table>");

            return new MvcHtmlString(_html.ToString());
        }
    }
}
