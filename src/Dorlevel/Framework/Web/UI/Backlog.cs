using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Fluent builder that passes its settings to the _JBacklog partial. Unset strings arrive as
    /// null, and the page size defaults to 100.
    /// </summary>
    public class Backlog<TModel> : ComponentBase<TModel>
    {
        private string _url;

        private string _navigationUrl;
        
        private string _text;
        
        private string _tooltip;
        
        private long _voucherType;

        private string _displayType;

        private int _pageSize = 100;

        private DorlevelHtmlFactory<TModel> _factory;

        public Backlog(DorlevelHtmlFactory<TModel> factory)
        {
            this._factory = factory;
        }

        public Backlog<TModel> Name(string name)
        {
            ((IComponent)this).Name = name;
            return this;
        }

        public Backlog<TModel> DataUrl(string url)
        {
            this._url = url;
            return this;
        }

        public Backlog<TModel> PageSize(int pageSize)
        {
            this._pageSize = pageSize;
            return this;
        }

        public Backlog<TModel> NavigationUrl(string url)
        {
            this._navigationUrl = url;
            return this;
        }

        public Backlog<TModel> DisplayType(string displayType)
        {
            this._displayType = displayType;
            return this;
        }

        /// <summary>
        /// Takes an int but stores it in a long field, so the view receives a boxed long, not an
        /// int.
        /// </summary>
        public Backlog<TModel> VoucherType(int voucherType)
        {
            this._voucherType = voucherType;
            return this;
        }

        public Backlog<TModel> Text(string text)
        {
            this._text = text;
            return this;
        }

        public Backlog<TModel> Tooltip(string tooltip)
        {
            this._tooltip = tooltip;
            return this;
        }

        public override MvcHtmlString Render()
        {
            HtmlHelper<TModel> helper = _factory.Helper;
            string partialViewName = "_JBacklog";
            object model = _factory.Helper.ViewData.Model;
            ViewDataDictionary viewData = new ViewDataDictionary(_factory.Helper.ViewData);
            // Add throws if the copied parent ViewData already holds one of these keys. The key
            // names must match what _JBacklog reads.
            viewData.Add("_backlogName", ((IComponent)this).Name);
            viewData.Add("_url", _url);
            viewData.Add("_navigationUrl", _navigationUrl);
            // The page size is passed through unchecked, so zero or negative values reach the view
            // as given.
            viewData.Add("_pageSize", _pageSize);
            viewData.Add("_voucherType", _voucherType);
            viewData.Add("_text", _text);
            viewData.Add("_tooltip", _tooltip);
            viewData.Add("_displayType", _displayType);
            return helper.Partial(partialViewName, model, viewData);
        }
    }
}
