using System.Collections.Generic;
using System.Text;
using System.Web.Mvc;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// Collects toolbar items in insertion order and renders them as one floating ul.
    /// </summary>
    public class ToolbarBuilder
    {
        readonly List<IRenderable> _buttons;

        public ToolbarBuilder()
        {
            _buttons = new List<IRenderable>();
        }



        /// <summary>
        /// The builder's popup size of 870x500 replaces Button2's own 500x300 default.
        /// </summary>
        public ToolbarBuilder AddButton(string text, string action, string imageUrl = null, WindowType windowType = WindowType.Normal, int popupWidth = 870, int popupHeight = 500, string cssClass = null)
        {
            _buttons.Add(new Button2
            {
                Text = text,
                Action = action,
                ImageUrl = imageUrl ?? string.Empty,
                WindowType = windowType,
                PopupWidth = popupWidth,
                PopupHeight = popupHeight,
                CssClass = cssClass ?? string.Empty,
            });
            return this;
        }

        /// <summary>
        /// The delete URL is controllerName without leading dots, then "/" + actionName + "?id=".
        /// For example, "..Invoice" with 42 gives "Invoice/Delete?id=42". A null controllerName
        /// throws.
        /// </summary>
        public ToolbarBuilder AddDeleteButton(string text, string controllerName, long deleteId, string actionName = "Delete", string imageUrl = null, WindowType windowType = WindowType.ModalPopup, int width = 400, int height = 300, string cssClass = null)
        {
            _buttons.Add(new Button2
            {
                Text = text,
                Action = controllerName.TrimStart('.') + "/" + actionName + "?id=" + deleteId,
                ImageUrl = imageUrl ?? string.Empty,
                WindowType = windowType,
                PopupWidth = width,
                PopupHeight = height,
                CssClass = cssClass ?? string.Empty,
            });
            return this;
        }

        public ToolbarBuilder AddSubmitButton(string text, string action, string imageUrl = null, string cssClass = null)
        {
            _buttons.Add(new Button2
            {
                Text = text,
                Action = action,
                ImageUrl = imageUrl ?? string.Empty,
                CssClass = cssClass ?? string.Empty,
                IsSubmitButton = true,
            });
            return this;
        }

        public MvcHtmlString Render()
        {
            StringBuilder stringBuilder = new StringBuilder("<div id=\"floatingbar\"><ul>");
            // separatorAfter is true for every item except the last. An empty list still renders
            // the empty div and ul.
            for (int i = 0; i < _buttons.Count; i++)
            {
                stringBuilder.Append(_buttons[i].InnerRender(i != _buttons.Count - 1));
            }
            stringBuilder.Append("</ul></div>");
            return new MvcHtmlString(stringBuilder.ToString());
        }


        /// <summary>
        /// Returns void, so this overload cannot be chained. It accepts any IRenderable, not just
        /// Button2.
        /// </summary>
        public void AddButton(IRenderable newButton)
        {
            _buttons.Add(newButton);
        }
    }
}
