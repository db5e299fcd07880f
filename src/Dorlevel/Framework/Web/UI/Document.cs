using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Unset handlers default to the text "null", not a null reference. GetCompleteData and
    /// Completed have no default and stay null.
    /// </summary>
    public class DocumentClientEvents
    {
        public DocumentClientEvents()
        {
            ItemDeleted = "null";
            ItemPosted = "null";
            ItemsLoaded = "null";
            ItemEditingLoaded = "null";
        }

        public string GetCompleteData { get; internal set; }
        public string Completed { get; internal set; }
        public string ItemPosted { get; internal set; }
        public string ItemDeleted { get; internal set; }
        public string ItemsLoaded { get; internal set; }
        public string ItemEditingLoaded { get; internal set; }

        public DocumentClientEvents OnCompleted(string evt)
        {
            Completed = evt;
            return this;
        }

        public DocumentClientEvents OnGetCompleteData(string evt)
        {
            GetCompleteData = evt;
            return this;
        }

        public DocumentClientEvents OnItemDeleted(string evt)
        {
            ItemDeleted = evt;
            return this;
        }

        /// <summary>
        /// The "saved" handler is stored as ItemPosted.
        /// </summary>
        public DocumentClientEvents OnItemSaved(string evt)
        {
            ItemPosted = evt;
            return this;
        }

        public DocumentClientEvents OnItemEditingLoaded(string evt)
        {
            ItemEditingLoaded = evt;
            return this;
        }

        public DocumentClientEvents OnItemsLoaded(string evt)
        {
            ItemsLoaded = evt;
            return this;
        }
    }

    /// <summary>
    /// Every editing section can hold a widget, a Razor template, or both. Each form has its own
    /// property, and setting one leaves the other unchanged.
    /// </summary>
    public class DocumentEditingTemplate<TModel> : IDocumentEditingTemplate
    {
        private Widget<TModel> _masterWidget;
        private Widget<TModel> _summaryWidget;
        private Widget<TModel> _itemsWidget;

        private JGrid<TModel> _gridItems;

        private string _summaryTmpl;
        private string _masterTmpl;
        private string _itemsTmpl;

        public IWidget WidgetMaster
        {
            get { return _masterWidget; }
        }

        public IWidget WidgetSummary
        {
            get { return _summaryWidget; }
        }

        public IWidget WidgetItems
        {
            get { return _itemsWidget; }
        }

        public IJGrid GridItems
        {
            get { return _gridItems; }
        }

        public string TmplMaster
        {
            get { return _masterTmpl; }
        }

        public string TmplSummary
        {
            get { return _summaryTmpl; }
        }

        public string TmplItems
        {
            get { return _itemsTmpl; }
        }

        public DocumentEditingTemplate<TModel> Master(Widget<TModel> widget)
        {
            _masterWidget = widget;
            return this;
        }

        /// <summary>
        /// The template delegate runs once here with an empty-string argument. Only its rendered
        /// text is kept, not the delegate.
        /// </summary>
        public DocumentEditingTemplate<TModel> Master(System.Func<object, object> value)
        {
            _masterTmpl = value("").ToString();
            return this;
        }

        public DocumentEditingTemplate<TModel> Summary(Widget<TModel> widget)
        {
            _summaryWidget = widget;
            return this;
        }

        public DocumentEditingTemplate<TModel> Summary(System.Func<object, object> value)
        {
            _summaryTmpl = value("").ToString();
            return this;
        }

        public DocumentEditingTemplate<TModel> Items(Widget<TModel> widget)
        {
            _itemsWidget = widget;
            return this;
        }

        public DocumentEditingTemplate<TModel> Items(System.Func<object, object> value)
        {
            _itemsTmpl = value("").ToString();
            return this;
        }

        /// <summary>
        /// Items accepts a grid as a third form, kept apart from the items widget and template.
        /// </summary>
        public DocumentEditingTemplate<TModel> Items(JGrid<TModel> grid)
        {
            _gridItems = grid;
            return this;
        }
    }

    /// <summary>
    /// Fluent builder for the _JDocument partial. Template strings default to empty, while widgets
    /// and the editing config stay null until set.
    /// </summary>
    public class Document<TModel>
    {
        private DorlevelHtmlFactory<TModel> _factory;
        private string _name = "";
        private string _addTmpl = "";
        private string _editTmpl = "";
        private string _footerTmpl = "";
        private string _buttonsTmpl = "";
        private Widget<TModel> _addWidget;
        private Widget<TModel> _editWidget;
        private DocumentEditingTemplate<TModel> _editConfig;

        private DocumentClientEvents _clientEvents = new DocumentClientEvents();

        private string _linksHtml = "";


        public Document(DorlevelHtmlFactory<TModel> factory)
        {
            _factory = factory;
        }

        public Document<TModel> Name(string name)
        {
            _name = name;
            return this;
        }

        /// <summary>
        /// Razor template delegates are run at configuration time. Their output is fixed before
        /// Render, and calling the method again replaces it.
        /// </summary>
        public Document<TModel> AddTemplate(System.Func<object, object> value)
        {
            _addTmpl = value("").ToString();
            return this;
        }

        public Document<TModel> Links(System.Func<object, object> value)
        {
            _linksHtml = value("").ToString();
            return this;
        }

        public Document<TModel> AddTemplate(Widget<TModel> widget)
        {
            _addWidget = widget;
            return this;
        }

        public Document<TModel> EditTemplate(System.Func<object, object> value)
        {
            _editTmpl = value("").ToString();
            return this;
        }

        public Document<TModel> EditTemplate(Widget<TModel> widget)
        {
            _editWidget = widget;
            return this;
        }

        /// <summary>
        /// Each call starts a fresh DocumentEditingTemplate, so settings from an earlier call are
        /// discarded.
        /// </summary>
        public Document<TModel> EditTemplate(System.Action<DocumentEditingTemplate<TModel>> configurator)
        {
            _editConfig = new DocumentEditingTemplate<TModel>();
            configurator(_editConfig);
            return this;
        }

        public Document<TModel> FooterTemplate(System.Func<object, object> value)
        {
            _footerTmpl = value("").ToString();
            return this;
        }

        public Document<TModel> ButtonsTemplate(System.Func<object, object> value)
        {
            _buttonsTmpl = value("").ToString();
            return this;
        }

        /// <summary>
        /// A new events object replaces the old one. Handlers from an earlier ClientEvents call are
        /// lost, and unset ones fall back to "null".
        /// </summary>
        public Document<TModel> ClientEvents(System.Action<DocumentClientEvents> configurator)
        {
            _clientEvents = new DocumentClientEvents();
            configurator(_clientEvents);
            return this;
        }

        public MvcHtmlString Render()
        {
            HtmlHelper<TModel> helper = _factory.Helper;
            string partialViewName = "_JDocument";
            object model = _factory.Helper.ViewData.Model;
            ViewDataDictionary viewData = new ViewDataDictionary(_factory.Helper.ViewData);
            // Add throws if the copied parent ViewData already has any of these keys.
            viewData.Add("_name", _name);
            viewData.Add("_addTmpl", _addTmpl);
            viewData.Add("_addWidget", _addWidget);
            viewData.Add("_editTmpl", _editTmpl);
            viewData.Add("_footerTmpl", _footerTmpl);
            viewData.Add("_editWidget", _editWidget);
            viewData.Add("_editConfig", _editConfig);
            viewData.Add("_clientEvents", _clientEvents);
            viewData.Add("_linksHtml", _linksHtml);
            viewData.Add("_buttonsTmpl", _buttonsTmpl);
            return helper.Partial(partialViewName, model, viewData);
        }
    }
}
