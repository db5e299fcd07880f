using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Handlers default to the text "null" instead of a null reference, so the view always receives
    /// a string.
    /// </summary>
    public class NumPadClientEvents
    {
        public NumPadClientEvents()
        {
            Posted = "null";
            BeforePosted = "null";
        }

        public string Posted { get; internal set; }

        public NumPadClientEvents OnPosted(string evt)
        {
            Posted = evt;
            return this;
        }

        public string BeforePosted { get; internal set; }

        public NumPadClientEvents OnBeforePosted(string evt)
        {
            BeforePosted = evt;
            return this;
        }
    }

    /// <summary>
    /// Fluent builder for the _JNumPad partial. Every string setting defaults to empty, but the
    /// extended post data stays null until set.
    /// </summary>
    public class NumPad<TModel>
    {
        private DorlevelHtmlFactory<TModel> _factory;

        private string[] _postExtendedData;
        private string _name = "";
        private string _inputWatermarkMessage = "";
        private string _postUrl = "";
        private string _externalInputId = "";
        private string _lookUpCatalog = "";

        private NumPadClientEvents _clientEvents = new NumPadClientEvents();

        public NumPad(DorlevelHtmlFactory<TModel> factory)
        {
            _factory = factory;
        }

        public NumPad<TModel> Name(string name)
        {
            _name = name;
            return this;
        }

        public NumPad<TModel> WatermarkMessage(string text)
        {
            _inputWatermarkMessage = text;
            return this;
        }

        public NumPad<TModel> PostUrl(string url)
        {
            _postUrl = url;
            return this;
        }

        /// <summary>
        /// Calling this with no arguments stores an empty array. Never calling it leaves the field
        /// null, and the view receives that null.
        /// </summary>
        public NumPad<TModel> PostExtendedData(params string[] postExtendedData)
        {
            _postExtendedData = postExtendedData;
            return this;
        }

        public NumPad<TModel> ExternalInputId(string id)
        {
            _externalInputId = id;
            return this;
        }

        public NumPad<TModel> LookUpCatalog(string id)
        {
            _lookUpCatalog = id;
            return this;
        }

        /// <summary>
        /// The existing events object is reused, so repeated calls add to earlier handler settings
        /// instead of resetting them.
        /// </summary>
        public NumPad<TModel> ClientEvents(System.Action<NumPadClientEvents> configurator)
        {
            configurator(_clientEvents);
            return this;
        }

        public MvcHtmlString Render()
        {
            HtmlHelper<TModel> helper = _factory.Helper;
            string partialViewName = "_JNumPad";
            object model = _factory.Helper.ViewData.Model;
            ViewDataDictionary viewData = new ViewDataDictionary(_factory.Helper.ViewData);
            // These short, unprefixed keys are more likely to clash with the parent ViewData. If
            // one already exists there, Add throws.
            viewData.Add("name", _name);
            viewData.Add("watermarkMessage", _inputWatermarkMessage);
            viewData.Add("postUrl", _postUrl);
            viewData.Add("postExtendedData", _postExtendedData);
            viewData.Add("externalInputId", _externalInputId);
            viewData.Add("lookUpCatalog", _lookUpCatalog);
            viewData.Add("clientEvents", _clientEvents);
            return helper.Partial(partialViewName, model, viewData);
        }

    }

}
