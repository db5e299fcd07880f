using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
    /// <summary>
    /// Fluent builder for a menu section. MenuItem returns the list so that additions can be
    /// chained.
    /// </summary>
    public class TemplateModelMenuList
    {
        public IList<TemplateModelMenuItem> MenuItems { get; set; }
        public string Title { get; set; }
        public bool HideIfMobile { get; set; }
        public bool Condition { get; set; }

        public TemplateModelMenuList(string title, bool hideIfMobile=false, bool condition = true)
        {
            MenuItems = new List<TemplateModelMenuItem>();
            Title = title;
            HideIfMobile = hideIfMobile;
            Condition = condition;
        }

        public TemplateModelMenuList MenuItem(string url, int? menuItemId, string menuItemTitle, bool hideIfMobile, string iconCss)
        {
			TemplateModelMenuItem menuItem = new TemplateModelMenuItem(url, menuItemId, menuItemTitle, hideIfMobile, iconCss);
            MenuItems.Add(menuItem);
            return this;
        }

        public MvcHtmlString RenderAsSubGroup()
        {
            // A false Condition or an empty list renders nothing, not even the header.
            if (!Condition || MenuItems.Any() == false)
                return new MvcHtmlString("");

            var container = "<ul><li class='nav-header'>" + HttpUtility.HtmlEncode(Title) + "</li><li class='divider'></li>";
            // Items are concatenated in insertion order.
            container = MenuItems.Aggregate(container, (current, item) => current + item.Render());
            container += "</ul>";

            return new MvcHtmlString(container);
        }

        public MvcHtmlString RenderAsGroup()
        {
            if (!Condition || MenuItems.Any()==false)
                return new MvcHtmlString("");

            // At group level the mobile-hide class goes on the dropdown <li>, while item-level
            // hiding goes on each <a>.
            var hideIfMobile = HideIfMobile ? "menu-item-mobile-hide" : string.Empty;
            var container = "<li class='dropdown "+hideIfMobile+"'><a class='dropdown-toggle' href='javascript:' data-toggle='dropdown'>" + HttpUtility.HtmlEncode(Title) + "<b class='caret'></b></a><ul class='dropdown-menu'>";
            container = MenuItems.Aggregate(container, (current, item) => current + item.Render());
            container += "</ul></li>";

            return new MvcHtmlString(container);
        }
    }
}
