using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.XPath;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.UI
{
    public static class NMenu
    {
        private static Dictionary<string, List<MenuItem>> MenuItems
            = new Dictionary<string, List<MenuItem>>();

        private static readonly object sync = new object();

        public static List<MenuItem> GetMenuItems()
        {
            string cultureKey = CultureInfo.CurrentCulture.Name;
            string cacheKey = cultureKey + "|" + LogonDetail.Current.MenuKey;
            lock (sync)
            {
                if (!MenuItems.ContainsKey(cacheKey))
                {
                    string menuFile = "_Menu_" + cultureKey.Replace("-", "");
                    List<MenuItem> menuItems = LoadMenuItems(menuFile);
                    MenuItems.Add(cacheKey, menuItems);
                }
            }
            return MenuItems[cacheKey];
        }

        private static List<MenuItem> LoadMenuItems(string menuFile)
        {
            List<MenuItem> result = new List<MenuItem>();

            var menu = NCache.Current.Get<System.Web.Mvc.MvcHtmlString>(LogonDetail.Current.MenuKey);

            var xml1 = string.Format("<root>{0}</root>", menu.ToHtmlString());
            XmlDocument doc1 = new XmlDocument();
            doc1.XmlResolver = null;
            doc1.LoadXml(xml1);
            var navi1 = doc1.CreateNavigator();
            var iterator1 = navi1.Select("//li/a[@href!='#']");
            while (iterator1.MoveNext())
            {
                var href = iterator1.Current.GetAttribute("href", "");
                if (href != null)
                {
                    result.Add(new MenuItem
                    {
                        Text = iterator1.Current.InnerXml.Trim(' ', '\n', '\r', '\t'),
                        Url = href
                    });
                }
            }

            return result;
        }

    }
}
