// Stand-in for Telerik.Web.Mvc.UI component bases (not served by NuGet): a named HTML component, its attributes and client events, and the fluent builder base.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Script.Serialization;
using System.Web.UI;

namespace Telerik.Web.Mvc.UI
{
    public abstract class ViewComponentBase
    {
        protected ViewComponentBase(ViewContext viewContext)
        {
            ViewContext = viewContext;
            HtmlAttributes = new RouteValueDictionary();
            ClientEvents = new Dictionary<string, string>();
        }

        public string Name { get; set; }

        /// <summary>The element id: the name with '.', '[' and ']' made '_' (as MVC makes field ids).</summary>
        public string Id
        {
            get { return string.IsNullOrEmpty(Name) ? null : TagBuilder.CreateSanitizedId(Name) ?? Name; }
        }

        public ViewContext ViewContext { get; private set; }

        public IDictionary<string, object> HtmlAttributes { get; private set; }

        /// <summary>Client event name (e.g. "onChange") to the handler's name or code.</summary>
        public IDictionary<string, string> ClientEvents { get; private set; }

        protected abstract void WriteHtml(HtmlTextWriter writer);

        public string ToHtmlString()
        {
            using (var text = new StringWriter())
            {
                using (var writer = new HtmlTextWriter(text))
                {
                    WriteHtml(writer);
                }
                return text.ToString();
            }
        }

        public void Render()
        {
            ViewContext.Writer.Write(ToHtmlString());
        }

        /// <summary>Writes the component's id, name, css classes, html attributes and client events onto a tag.</summary>
        protected void ApplyAttributes(TagBuilder tag, string cssClass, bool withName)
        {
            tag.MergeAttributes(HtmlAttributes, true);
            if (!string.IsNullOrEmpty(cssClass)) tag.AddCssClass(cssClass);
            if (!string.IsNullOrEmpty(Name))
            {
                tag.MergeAttribute("id", Id, false);
                if (withName) tag.MergeAttribute("name", Name, false);
            }
            if (ClientEvents.Count > 0) tag.MergeAttribute("data-events", ToJson(ClientEvents));
        }

        internal static string ToJson(object value)
        {
            return Html.HtmlValues.ToJson(value);
        }

        internal static IDictionary<string, object> ToDictionary(object attributes)
        {
            return Html.HtmlValues.ToDictionary(attributes);
        }

        internal string Url(string actionName, string controllerName, object routeValues)
        {
            var urlHelper = new UrlHelper(ViewContext.RequestContext);
            return urlHelper.Action(actionName, controllerName, routeValues == null ? null : routeValues as RouteValueDictionary ?? new RouteValueDictionary(routeValues));
        }
    }

    /// <summary>Client events of a component: each On* method names the client function to call.</summary>
    public class ClientEventsBuilder
    {
        private readonly IDictionary<string, string> events;

        public ClientEventsBuilder(IDictionary<string, string> events)
        {
            this.events = events;
        }

        private ClientEventsBuilder Set(string name, string handler)
        {
            events[name] = handler;
            return this;
        }

        private ClientEventsBuilder Set(string name, Func<object, object> inlineCode)
        {
            events[name] = Convert.ToString(inlineCode(null));
            return this;
        }

        public ClientEventsBuilder OnLoad(string handlerName) { return Set("onLoad", handlerName); }
        public ClientEventsBuilder OnChange(string handlerName) { return Set("onChange", handlerName); }
        public ClientEventsBuilder OnDataBinding(string handlerName) { return Set("onDataBinding", handlerName); }
        public ClientEventsBuilder OnDataBinding(Func<object, object> inlineCode) { return Set("onDataBinding", inlineCode); }
        public ClientEventsBuilder OnSlide(string handlerName) { return Set("onSlide", handlerName); }
        public ClientEventsBuilder OnUpload(string handlerName) { return Set("onUpload", handlerName); }
        public ClientEventsBuilder OnSuccess(string handlerName) { return Set("onSuccess", handlerName); }
        public ClientEventsBuilder OnError(string handlerName) { return Set("onError", handlerName); }
        public ClientEventsBuilder OnComplete(string handlerName) { return Set("onComplete", handlerName); }
        public ClientEventsBuilder OnRemove(string handlerName) { return Set("onRemove", handlerName); }
    }
}

namespace Telerik.Web.Mvc.UI.Fluent
{
    public abstract class ViewComponentBuilderBase<TViewComponent, TBuilder> : IHtmlString
        where TViewComponent : ViewComponentBase
        where TBuilder : ViewComponentBuilderBase<TViewComponent, TBuilder>
    {
        protected ViewComponentBuilderBase(TViewComponent component)
        {
            Component = component;
        }

        protected TViewComponent Component { get; private set; }

        public TViewComponent ToComponent()
        {
            return Component;
        }

        public virtual TBuilder Name(string componentName)
        {
            Component.Name = componentName;
            return (TBuilder)this;
        }

        public virtual TBuilder HtmlAttributes(object attributes)
        {
            foreach (var pair in ViewComponentBase.ToDictionary(attributes)) Component.HtmlAttributes[pair.Key] = pair.Value;
            return (TBuilder)this;
        }

        public virtual TBuilder ClientEvents(Action<ClientEventsBuilder> configurator)
        {
            configurator(new ClientEventsBuilder(Component.ClientEvents));
            return (TBuilder)this;
        }

        public virtual void Render()
        {
            Component.Render();
        }

        public string ToHtmlString()
        {
            return Component.ToHtmlString();
        }

        public override string ToString()
        {
            return ToHtmlString();
        }

        public static implicit operator TViewComponent(ViewComponentBuilderBase<TViewComponent, TBuilder> builder)
        {
            return builder.ToComponent();
        }
    }
}

namespace Telerik.Web.Mvc.UI.Html
{
    /// <summary>Attribute and setting values as the components write them.</summary>
    internal static class HtmlValues
    {
        public static string ToJson(object value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }

        /// <summary>An anonymous object or dictionary of html attributes ("data_x" becomes "data-x").</summary>
        public static IDictionary<string, object> ToDictionary(object attributes)
        {
            if (attributes == null) return new RouteValueDictionary();
            var dictionary = attributes as IDictionary<string, object>;
            return dictionary != null ? new RouteValueDictionary(dictionary) : HtmlHelper.AnonymousObjectToHtmlAttributes(attributes);
        }
    }
}
