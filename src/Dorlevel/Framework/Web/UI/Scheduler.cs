using System.Web.Mvc;
using System.Web.Mvc.Html;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Posted defaults to the text "null", so the view gets a string even when no handler is set.
    /// </summary>
    public class SchedulerClientEvents
    {
        public SchedulerClientEvents()
        {
            Posted = "null";
        }

        public string Posted { get; internal set; }

        public SchedulerClientEvents OnPosted(string evt)
        {
            Posted = evt;
            return this;
        }
    }

    public class Scheduler<TModel>
    {
        private DorlevelHtmlFactory<TModel> _factory;
        private string _name = "";
        private string _postUrl = "";
        /// <summary>
        /// DateTime.Today is read when the builder is constructed. It gives local midnight of that
        /// day unless StartDateTime overrides it.
        /// </summary>
        private System.DateTime _startDateTime = System.DateTime.Today;

        private SchedulerClientEvents _clientEvents = new SchedulerClientEvents();

        public Scheduler(DorlevelHtmlFactory<TModel> factory)
        {
            _factory = factory;
        }

        public Scheduler<TModel> Name(string name)
        {
            _name = name;
            return this;
        }

        public Scheduler<TModel> PostUrl(string url)
        {
            _postUrl = url;
            return this;
        }

        public Scheduler<TModel> StartDateTime(System.DateTime startDateTime)
        {
            _startDateTime = startDateTime;
            return this;
        }

        /// <summary>
        /// The configurator edits the same events instance each time, so separate calls build on
        /// each other.
        /// </summary>
        public Scheduler<TModel> ClientEvents(System.Action<SchedulerClientEvents> configurator)
        {
            configurator(_clientEvents);
            return this;
        }

        public MvcHtmlString Render()
        {
            HtmlHelper<TModel> helper = _factory.Helper;
            string partialViewName = "_JScheduler";
            object model = _factory.Helper.ViewData.Model;
            ViewDataDictionary viewData = new ViewDataDictionary(_factory.Helper.ViewData);
            // Add throws if the parent ViewData copy already holds "name", "postUrl",
            // "startDateTime" or "clientEvents".
            viewData.Add("name", _name);
            viewData.Add("postUrl", _postUrl);
            viewData.Add("startDateTime", _startDateTime);
            viewData.Add("clientEvents", _clientEvents);
            return helper.Partial(partialViewName, model, viewData);
        }
    }
}
