#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Dorlevel.Framework.Common.Const;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Extensions;
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.UI;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/HiddenValue.cshtml")]
    public class HiddenValue : System.Web.Mvc.WebViewPage<dynamic>
    {
        public HiddenValue()
        {
        }
        public override void Execute()
        {
    var name = ViewData["name"] ?? ViewData.TemplateInfo.GetFullHtmlFieldName("");
    bool shortDateFormat = (bool)ViewData["shortDateFormat"];
    string id;
    shortDateFormat = shortDateFormat && (Model != null && Model.GetType() == typeof(global::System.DateTime));
    id = name.ToString().Replace(".", "_");

WriteLiteral("<input type=\"hidden\" id=\"");

Write(id);

WriteLiteral("\" name=\"");

Write(name);

WriteLiteral("\" value=\"");

Write(shortDateFormat ? Model.ToShortDateString() : Model);

WriteLiteral("\" />\r\n");

        }
    }
}
#pragma warning restore 1591
