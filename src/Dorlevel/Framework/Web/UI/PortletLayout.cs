using System;
using System.Text;
using System.Web.Mvc;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Builds column, portlet and content divs in one buffer. The flags track which levels are
    /// open, so each level is closed exactly once.
    /// </summary>
    public class PortletLayout<TModel>
    {
        #region "Private Fields"

        private readonly StringBuilder _html = new StringBuilder();
        private readonly DorlevelHtmlFactory<TModel> _htmlFactory;
        private string _connectWithClass;
        private bool _inColumn;
        private bool _inPortlet;
        private bool _inContent;

        #endregion

        public PortletLayout(DorlevelHtmlFactory<TModel> factory, string connectWithClass)
        {
            _htmlFactory = factory;
            _connectWithClass = connectWithClass;
        }

        #region Column Methods

        public PortletLayout<TModel> NewColumn(string additionalClass = "")
        {
            // Closes the inner levels first, so the new column starts at the top level.
            EndPortlet();
            EndColumn();

            _inColumn = true;
            _html.Append( "<div class=\"" + _connectWithClass + " " + additionalClass+ "\">");
            return this;
        }

        #endregion

        #region Portlet

        public PortletLayout<TModel> NewPortlet(string caption = "",
            string additionalClass = "",
            string settingsUrl = "",
            bool isVisible = true,
            bool settingsNewWindow = false)
        {
            // Only the open portlet is closed. An open column stays open, so consecutive portlets
            // stack inside it.
            EndPortlet();

            _inPortlet = true;

            var text = caption;

            // With a settings URL, a gear icon is placed before the caption. settingsNewWindow
            // true opens the URL in Dorlevel.Window, and false uses window.open.
            if (!String.IsNullOrEmpty(settingsUrl))
            {

                var tradeWindow = settingsNewWindow
                    ? "return new Dorlevel.Window('" + settingsUrl + "','Ayarlar')"
                    : "window.open('" + settingsUrl + "');";
                text = "<span class=\"ui-icon ui-icon-gear\"" + " onclick=\"javascript:" + tradeWindow + "\"></span>" + caption;
            }

            // Hidden portlets are still emitted, with display:none.
            _html.Append("<div class=\"portlet " + additionalClass + "\"" 
                + (!isVisible? "style=\"display:none\"" : String.Empty)
                + "><div class=\"portlet-header ch\">" + text +
                "</div>");
            return this;
        }

        #endregion

        #region AppendBody

        public PortletLayout<TModel> AppendBody(MvcHtmlString body)
        {
            // The body gets its own content div; any content div that is already open is closed
            // first.
            BeginContent();
            Append(body);
            EndContent();
            return this;
        }

        public PortletLayout<TModel> Append(Func<object, object> body)
        {
            // Razor templates are invoked with a null item, and their output is appended.
            _html.Append(body(null).ToString());
            return this;
        }

        public PortletLayout<TModel> Append(MvcHtmlString body)
        {
            // Appended as-is, with no encoding.
            _html.Append(body);
            return this;
        }
        
        public PortletLayout<TModel> Append(String body)
        {
            _html.Append(body);
            return this;
        }
        #endregion

        #region PortletContent

        public PortletLayout<TModel> BeginContent(string additionalClass = "")
        {
            // Content divs do not nest: an open one is closed first.
            EndContent();
            _inContent = true;
            _html.Append("<div class=\"portlet-content " + additionalClass + "\">");
            return this;
        }

        /// <summary>
        /// Idempotent, like EndPortlet and EndColumn: a second call appends nothing.
        /// </summary>
        public PortletLayout<TModel> EndContent()
        {
            if (_inContent)
            {
                _html.Append("</div>");
                _inContent = false;
            }
            return this;
        }

        #endregion

        #region End

        public PortletLayout<TModel> EndPortlet()
        {
            if (_inPortlet)
            {
                _html.Append("</div>");
                _inPortlet = false;
            }
            return this;
        }

        public PortletLayout<TModel> EndColumn()
        {
            if (_inColumn)
            {
                _html.Append("</div>");
                _inColumn = false;
            }
            return this;
        }

        #endregion

        #region Render

        public MvcHtmlString Render()
        {
            // Closes from the innermost level to the outermost so the tags balance.
            EndContent();
            EndPortlet();
            EndColumn();
            return new MvcHtmlString(String.Format("<div class=\"portlet-layout\">{0}<div class=\"clear\"></div></div>", _html));
        }
        #endregion
    }

}
