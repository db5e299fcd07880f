using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
    /// <summary>
    /// One &lt;li&gt; entry of a menu list. The URL, title and icon class are HTML-encoded; the id
    /// is an integer.
    /// </summary>
    public class TemplateModelMenuItem
    {
        public string Url { get; set; }
        public int? MenuItemId { get; set; }
        public string MenuItemTitle { get; set; }
        public bool HideIfMobile { get; set; }
        public string IconCss { get; set; }

        public TemplateModelMenuItem(string url, int? menuItemId, string menuItemTitle, bool hideIfMobile, string iconCss)
        {
            Url = url;
            MenuItemId = menuItemId;
            MenuItemTitle = menuItemTitle;
            HideIfMobile = hideIfMobile;
            IconCss = iconCss;
        }

		public MvcHtmlString Render()
		{
			// The mobile-hide class goes on the inner <a>, not on the <li>.
			var hideIfMobile = HideIfMobile ? "class='menu-item-mobile-hide'" : string.Empty;
			var icon = IconCss.Assigned() ? "<i class='"+ HttpUtility.HtmlEncode(IconCss) +"'></i>" : string.Empty;
			var menuItemId = MenuItemId.Assigned() ? "menuItemId='"+ MenuItemId +"'" : string.Empty;
			return new MvcHtmlString("<li " + menuItemId + "><a href='" + HttpUtility.HtmlEncode(Url) + "' "+hideIfMobile+">"+ icon + HttpUtility.HtmlEncode(MenuItemTitle) + "</a></li>");
		}
	}
}
