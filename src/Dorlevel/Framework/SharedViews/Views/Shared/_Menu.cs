namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    using System;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Core.Security.Account;
    using Telerik.Web.Mvc;
    using Dorlevel.Framework.Security.Environment.Web.Mvc.Helpers;
    using Dorlevel.Framework.Core.Helpers;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Core.Cfg;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_Menu.cshtml")]
    public class Menu : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Menu()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

WriteLiteral("\r\n");

 Html.Dorlevel().CurrentModuleName(true);

WriteLiteral("    \r\n");

WriteLiteral("\r\n   \r\n");

string lang = System.Globalization.CultureInfo.CurrentCulture.Name;
        MvcHtmlString partial = null;

        if (LogonDetailBase.Current() != null)
        {
            if (NAppConfiguration.Cache.CacheMenu)
            {
                var cacheName = string.Format("Menu{0}${1}", LogonDetailBase.Current().UserId, lang);
                partial = Html.PartialCached(cacheName, "_Menu_" + lang.Replace("-", ""));
            }
            else
            {
                partial = Html.Partial("_Menu_" + lang.Replace("-", ""));
            }
        }
        
   Write(partial);

WriteLiteral(" \r\n     ");

WriteLiteral("\r\n");

WriteLiteral("\r\n   \r\n");

        }
    }
}
#pragma warning restore 1591
