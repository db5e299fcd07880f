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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.4.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Int32.cshtml")]
    public class Int32 : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Int32()
        {
        }
        public override void Execute()
        {
    var style = ViewData["style"] ?? string.Empty;
    var width = (ViewData["width"].Assigned() && Convert.ToInt32(ViewData["width"]) > 0 ? Convert.ToInt32(ViewData["width"]) : 87);
    style = style + " width:" + width + "px;";
    var value = Model ?? 0;
    var id = ViewData["id"] ?? ViewData.TemplateInfo.GetFullHtmlFieldId("");
    var name = ViewData["name"] ?? ViewData.TemplateInfo.GetFullHtmlFieldName("");

WriteLiteral("<input type=\"text\" class=\"nWidget nNumericBox ");

Write(ViewData["class"]);

WriteLiteral(" ");

Write(ViewData["classForInput"]);

WriteLiteral("\" style=\"");

Write(style);

WriteLiteral("\" nds=\"0\" ds=\",\"\r\n        onchange=\"");

Write(ViewData["onchange"] ?? ViewData["methodToExecuteOnChange"] ?? string.Empty);

WriteLiteral("\"\r\n        placeholder=\"");

Write(ViewData["placeholder"] ?? string.Empty);

WriteLiteral("\"\r\n        name=\"");

Write(name);

WriteLiteral("\"\r\n        id=\"");

Write(id);

WriteLiteral("\"\r\n        ");

Write((ViewData["tabIndex"].NotAssigned() || ViewData["tabIndex"].ToString() == "0" ? "" : "tabIndex=" + ViewData["tabIndex"]));

WriteLiteral("\r\n        value=\"");

Write(value);

WriteLiteral("\"  ");

Write((ViewData["disabled"].NotAssigned() ? "" : "disabled=\"disabled\""));

WriteLiteral("\r\n        ");

Write((ViewData["disabled"].NotAssigned() ? "" : "disabled:disabled"));

WriteLiteral(" />\r\n");

        }
    }
}
#pragma warning restore 1591
