/*
 * Renders a row of action buttons as HTML. ActionButtonBuilder collects IRenderable items
 * fluently, and Render wraps their markup in a container div. Button picks an anchor by
 * WindowType: a plain link, a window.open popup of the given size, or a Dorlevel.Window modal. It
 * then adds an optional image. Text, URLs and classes are inserted into the markup as given,
 * without encoding.
 */
using System;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.UI
{
	public class Button : IRenderable
	{
		public string Text { get; set; }
		public string ImageUrl { get; set; }
		public string Action { get; set; }
		public string CssClass { get; set; }
		public WindowType WindowType { get; set; }
		public int PopupWidth { get; set; }
		public int PopupHeight { get; set; }

		public Button()
		{
			// These sizes apply only when a Button is built directly; AddButton supplies 870 by
			// 500 by default.
			PopupWidth = 500;
			PopupHeight = 300;
		}

		public virtual string InnerRender(bool separatorAfter)
		{
			string actionLink;

			switch (WindowType)
			{
				case WindowType.ModalPopup:
					actionLink = "<a href='javascript:'' onclick='return new Dorlevel.Window(\"{0}\", \"{1}\");'>{1}</a>";
					break;
				case WindowType.Popup:
					actionLink = "<a href='javascript:' onclick='window.open(\"{0}\",\"{1}\",\"width=" + PopupWidth + ",height=" + PopupHeight + "\")'>{1}</a>";
					break;
				default:
				case WindowType.Normal:
					actionLink = "<a href='{0}'>{1}</a>";
					break;
			}
			// Action fills {0} and Text fills {1}. In the popup and modal forms, Text is both the
			// window name and the link text.
			actionLink = string.Format(actionLink, Action, Text);

			// Only an exactly empty ImageUrl leaves out the img tag. AddButton turns null into
			// empty so its buttons meet this.
			var image = !string.Empty.Equals(ImageUrl) ? string.Format("<img src=\"{0}\" border=\"0\" />", ImageUrl) : string.Empty;

			// The last button gets "noSep", which drops its trailing separator.
			var str = "<div class=\"actionBt {2}" + (separatorAfter ? "" : " noSep") + "\"><div class=\"actionBtImg\">" + image + "</div><div class=\"actionBtTxt\">{1}</div></div>";

			return string.Format(str, ImageUrl, actionLink, CssClass);
		}
	}

	public class ActionButtonBuilder
	{
		private readonly System.Collections.Generic.List<IRenderable> _buttons;

		public ActionButtonBuilder()
		{
			_buttons = new System.Collections.Generic.List<IRenderable>();
		}

		public ActionButtonBuilder AddButton(string text, string action,
											 string imageUrl = null, WindowType windowType = WindowType.Normal,
											 int width = 870, int height = 500,
											 string cssClass = null)
		{
			_buttons.Add(new Button
							 {
								 Text = text,
								 Action = action,
								 ImageUrl = imageUrl ?? string.Empty,
								 WindowType = windowType,
								 PopupWidth = width,
								 PopupHeight = height,
								 CssClass = cssClass ?? string.Empty
							 });
			return this;
		}

		public MultiActionButtonBuilder AddMultiActionButton(string text, string action = null, WindowType windowType = WindowType.Normal)
		{
			// This returns a separate builder, so further chained calls go to that builder rather
			// than to this one.
			return new MultiActionButtonBuilder(text, action ?? string.Empty, windowType, this, true, null);

		}

		/// <summary>
		/// Koşul sağlanıyorsa verilen düğmeleri ekler (ör. kayıt varsa "Rapor Al"); sağlanmıyorsa çubuk olduğu gibi kalır
		/// </summary>
		public ActionButtonBuilder If(bool condition, System.Func<ActionButtonBuilder, ActionButtonBuilder> addButtons)
		{
			return condition ? addButtons(this) : this;
		}

		public System.Web.Mvc.MvcHtmlString Render()
		{
			var actionButtons = new System.Text.StringBuilder("<div class=\"actionBtContainer\">");

			for (var idx = 0; idx < _buttons.Count; idx++)
			{
				// The flag is false only for the last item: three buttons get true, true, false.
				actionButtons.AppendFormat(_buttons[idx].InnerRender(!(idx == _buttons.Count - 1)));
			}
			actionButtons.Append("<div class=\"clear\"></div></div>");

			return new System.Web.Mvc.MvcHtmlString(actionButtons.ToString());
		}

		/// <summary>
		/// Unlike the fluent overload, this returns nothing and can take any IRenderable.
		/// </summary>
		public void AddButton(IRenderable newButton)
		{
			_buttons.Add(newButton);
		}
	}
}
