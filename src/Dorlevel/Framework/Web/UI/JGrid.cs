using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Each On* method stores the handler string and returns this so calls chain inside
    /// ClientEvents. The setters are internal, so code outside this assembly sets values only
    /// through these methods.
    /// </summary>
    public class JGridClientEvents
    {
        public  string RowDbClick { get; internal set; }
        public  string RowClick { get; internal set; }
        public  string RowCancelled { get; internal set; }
        public  string DataLoaded { get; internal set; }
        public  string GetInitialData { get; internal set; }
        public  string ItemPosted { get; internal set; }
        public  string BeforeItemPost { get; internal set; }
        public  string ItemDeleted { get; internal set; }
        public  string ItemEditingLoaded { get; internal set; }

        public JGridClientEvents OnRowDbClick(string evt)
        {
            RowDbClick = evt;
            return this;
        }
        public JGridClientEvents OnRowClick(string evt)
        {
            RowClick = evt;
            return this;
        }
        public JGridClientEvents OnRowCancelled(string evt)
        {
            RowCancelled = evt;
            return this;
        }
        public JGridClientEvents OnItemEditingLoaded(string evt)
        {
            ItemEditingLoaded = evt;
            return this;
        }
        public JGridClientEvents OnDataLoaded(string evt)
        {
            DataLoaded = evt;
            return this;
        }
        public JGridClientEvents OnItemPosted(string evt)
        {
            ItemPosted = evt;
            return this;
        }
        public JGridClientEvents OnBeforeItemPost(string evt)
        {
            BeforeItemPost = evt;
            return this;
        }
        public JGridClientEvents OnItemDeleted(string evt)
        {
            ItemDeleted = evt;
            return this;
        }
        public JGridClientEvents OnGetInitialData(string evt)
        {
            GetInitialData = evt;
            return this;
        }

    }
    /// <summary>
    /// AutoBind is on unless switched off. Each method stores its value and returns this for
    /// chaining.
    /// </summary>
    public class JGridDataBinding
    {
        public  string SelectUrl { get; internal set; }
        public  string EditUrl { get; internal set; }
        public  string DeleteUrl { get; internal set; }
        public  IHtmlString StaticDataProperty { get; internal set; }
        public  string SaveUrl { get; internal set; }
        public  string FooterUrl { get; internal set; }
        public  string FilterUrl { get; internal set; }
        public  bool AutoBindProperty { get; internal set; }

        public JGridDataBinding()
        {
            AutoBindProperty = true;
        }

        public JGridDataBinding Select(string url)
        {
            SelectUrl = url;
            return this;
        }
        public JGridDataBinding Delete(string url)
        {
            DeleteUrl = url;
            return this;
        }
        public JGridDataBinding StaticData(IHtmlString data)
        {
            StaticDataProperty = data;
            return this;
        }
        public JGridDataBinding Save(string url)
        {
            SaveUrl = url;
            return this;
        }
        public JGridDataBinding Edit(string url)
        {
            EditUrl = url;
            return this;
        }
        public JGridDataBinding Footer(string url)
        {
            FooterUrl = url;
            return this;
        }
        public JGridDataBinding Filter(string url)
        {
            FilterUrl = url;
            return this;
        }
        public JGridDataBinding AutoBind(bool val)
        {
            AutoBindProperty = val;
            return this;
        }

    }
    /// <summary>
    /// Both filter options are off until enabled.
    /// </summary>
    public class JGridFiltering
    {

        public JGridFiltering()
        {
            EnableFilter = false;
            EnableKeyword = false;
        }
        public bool EnableKeyword { get; internal set; }
        public bool EnableFilter { get; internal set; }


        public JGridFiltering Keyword(bool enabled)
        {
            EnableKeyword = enabled;
            return this;
        }
        public JGridFiltering Filter(bool enabled)
        {
            EnableFilter = enabled;
            return this;
        }
    }
    /// <summary>
    /// Paging is off and the page size is 20 until changed. PageSize stores any value, including
    /// zero or negative, even while paging is off.
    /// </summary>
    public class JGridPaging
    {
        public JGridPaging()
        {
            EnablePaging = false;
            GridPageSize = 20;
        }
        public bool EnablePaging { get; internal set; }
        public int GridPageSize { get; internal set; }

        public JGridPaging Paging(bool enabled)
        {
            this.EnablePaging = enabled;
            return this;
        }
        public JGridPaging PageSize(int pageSize)
        {
            this.GridPageSize = pageSize;
            return this;
        }

    }
    /// <summary>
    /// Fluent builder: every configuration method returns the same grid, and Render turns the
    /// collected templates and option objects into the "_JGrid" partial.
    /// </summary>
    public class JGrid<TModel> : IJGrid
    {
        private HtmlHelper _helper;
        private string _name;
        /// <summary>
        /// Stays -1 unless Column is called, and is passed to the view as is.
        /// </summary>
        private int _columnCount = -1;
        private string _header = "";
        private string _toolbar = "";
        private string _insert = "";
        private string _edit = "";
        private string _empty = "";
        private string _item = "";
        private string _itemInputPrefix = "";
        private string _footer = "";
        private string _filter = "";

        /// <summary>
        /// Explicit implementation, because the public Name member is the setter method and a
        /// property of the same name cannot sit beside it.
        /// </summary>
        string IJGrid.Name
        {
            get { return _name; }
        }
        public JGrid(DorlevelHtmlFactory<TModel> factory)
        {
            this._helper = factory.Helper;
        }

        public JGrid(HtmlHelper helper)
        {
            this._helper = helper;

        }

        private string _cssClass;

        private readonly JGridClientEvents _clientEvents = new JGridClientEvents();
        private readonly JGridDataBinding _dataBinding = new JGridDataBinding();
        private readonly JGridFiltering _filtering = new JGridFiltering();
        private readonly JGridPaging _paging = new JGridPaging();

        public JGridClientEvents GetClientEvents()
        {
            return _clientEvents;
        }
        /// <summary>
        /// The configurator runs at once against the grid's single options instance, so repeated
        /// calls add to or overwrite earlier settings.
        /// </summary>
        public JGrid<TModel> ClientEvents(Action<JGridClientEvents> configurator)
        {
            configurator(_clientEvents);
            return this;
        }
        public JGrid<TModel> DataBinding(Action<JGridDataBinding> configurator)
        {
            configurator(_dataBinding);
            return this;
        }
        public JGrid<TModel> Filtering(Action<JGridFiltering> configurator)
        {
            configurator(_filtering);
            return this;
        }
        public JGrid<TModel> Paging(Action<JGridPaging> configurator)
        {
            configurator(_paging);
            return this;
        }

        private readonly Widget<TModel> _editWidget;
        private bool _isalwaysedit = true;

        /// <summary>
        /// The flag is inverted: AlwaysEdit(true) turns always-edit mode off. The mode is on until
        /// this is called.
        /// </summary>
        public JGrid<TModel> AlwaysEdit(bool disabled)
        {
            _isalwaysedit = !disabled;

            return this;
        }

        public JGrid<TModel> Name(string name)
        {
            this._name = name;
            return this;
        }
        public JGrid<TModel> Column(int columnCount)
        {
            this._columnCount = columnCount;
            return this;
        }
        /// <summary>
        /// Each call appends with a leading space, and the null start value concatenates as empty,
        /// so CssClass("a").CssClass("b") yields " a b".
        /// </summary>
        public JGrid<TModel> CssClass(string css)
        {
            this._cssClass = this._cssClass + " " + css;
            return this;
        }
        /// <summary>
        /// The template delegate runs once, here, with "" as its item, and only the resulting
        /// markup text is kept. A later call for the same template replaces it; the other template
        /// methods work the same way.
        /// </summary>
        public JGrid<TModel> ToolbarTemplate(Func<object, object> value)
        {
            _toolbar = value("").ToString();
            return this;
        }
        public JGrid<TModel> HeaderTemplate(Func<object, object> value)
        {
            _header = value("").ToString();
            return this;
        }
        public JGrid<TModel> HeaderTemplate(string headerTemplate)
        {
            _header = headerTemplate;
            return this;
        }
        public JGrid<TModel> EditTemplate(Func<object, object> value)
        {
            _edit = value("").ToString();
            return this;
        }
        public JGrid<TModel> EditTemplate(string editTemplate)
        {
            _edit = editTemplate;
            return this;
        }
        public JGrid<TModel> EmptyTemplate(Func<object, object> value)
        {
            _empty = value("").ToString();
            return this;
        }
        /// <summary>
        /// Only this overload sets the input prefix, and a null prefix clears an earlier one. The
        /// string overload leaves the prefix as it was.
        /// </summary>
        public JGrid<TModel> ItemTemplate(Func<object, object> value, string inputPrefix = null)
        {
            _item = value("").ToString();
            _itemInputPrefix = inputPrefix;
            return this;
        }
        public JGrid<TModel> ItemTemplate(string itemTemplate)
        {
            _item = itemTemplate;
            return this;
        }
        public JGrid<TModel> FooterTemplate(Func<object, object> value)
        {
            _footer = value("").ToString();
            return this;
        }
        public JGrid<TModel> FilterTemplate(Func<object, object> value)
        {
            _filter = value("").ToString();
            return this;
        }
        public JGrid<TModel> FilterTemplate(string filterTemplate)
        {
            _filter = filterTemplate;
            return this;
        }
        public MvcHtmlString Render()
        {
            // A call to Render() with no arguments binds to this overload rather than the
            // optional-parameter one, and this overload forwards all four flags as false.
            return Render(false, false, false, false);
        }
        /// <summary>
        /// Render overwrites the stored templates, so a second call on the same grid starts from
        /// the already reduced ones.
        /// </summary>
        public MvcHtmlString Render(bool dontRenderEditor = false, bool dontRenderToolbar = false, bool dontRenderHeader = false, bool dontRenderInsertLine = false)
        {
            // An edit template without the "jgridsave" marker is handled as if the editor were
            // switched off, whatever the caller passed.
            dontRenderEditor = dontRenderEditor || !_edit.Contains("jgridsave");
            // With neither filter nor editor, the edit rows stay in the markup but hidden, e.g.
            // "<tr class='r'>" becomes "<tr style='display:none' class='r'>", and the filter
            // template is dropped. With only the editor off, the edit template is dropped. With
            // only the filter off, the filter template is dropped.
            if (!_filtering.EnableFilter && dontRenderEditor)
            {
                //Eğer filter etmiyorsa, editor'ü, filterTemplate'i kapat

                _edit = _edit.Replace("<tr", "<tr style='display:none'");
                _filter = string.Empty;
            }
            else if (dontRenderEditor)
            {
                //Eğer editor'ü gözükmüyorsa, editTemplate'i boş yapalım.
                _edit = string.Empty;
            }
            else if (!_filtering.EnableFilter)
            {
                //Eğer filter etmiyorsa, filterTemplate'i boş yapalım.
                _filter = string.Empty;
            }


            if (dontRenderToolbar != null)
            {
                if (dontRenderToolbar == true)
                    _toolbar = string.Empty;
            }


            if (dontRenderHeader != null)
            {
                if (dontRenderHeader == true)
                {
                    _header = string.Empty;
                }
            }
            // The partial gets only these entries, under the key names it reads. The insert row is
            // shown unless dontRenderInsertLine is true.
            return _helper.Partial("_JGrid", new ViewDataDictionary()
            {
                { "name", this._name },
                { "columnCount", this._columnCount },
                { "toolbarTemplate", this._toolbar},
                { "headerTemplate", this._header},
                { "insertTemplate", this._insert},
                { "editTemplate", this._edit},
                { "editWidget", this._editWidget},
                { "emptyTemplate", this._empty},
                { "itemTemplate", this._item},
                { "itemInputPrefix", this._itemInputPrefix },
                { "footerTemplate", this._footer},
                { "filterTemplate", this._filter},
                { "cssClass", this._cssClass},
                { "isAlwaysEdit", this._isalwaysedit},
                { "showInsertRow", dontRenderInsertLine==null || !dontRenderInsertLine},
                { "clientEvents",_clientEvents },
                { "dataBinding",_dataBinding},
                { "filtering",_filtering},
                { "paging",_paging}
            });
        }
    }
}
