#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line hidden
    using System;
    using System.Data.SqlTypes;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Telerik.Web.Mvc.UI;
    using Utils;
    using Utils.Extensions;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Boolean.cshtml")]
    public class Boolean : System.Web.Mvc.WebViewPage<bool>
    {
        public Boolean()
        {
        }
        public override void Execute()
        {






object style = ViewData["style"] ?? string.Empty;
    int width = (ViewData["width"].Assigned() && Convert.ToInt32(ViewData["width"]) > 0) ? Convert.ToInt32(ViewData["width"]) : 30;
    style = style + " width:" + width + "px;";

WriteLiteral("\r\n<input type=\"checkbox\" class=\"t-input ");

                              Write(ViewData["classForInput"] ?? "");

WriteLiteral("\" style=\"");

                                                                Write(style);

WriteLiteral("\"\r\n       onchange=\"");

             Write(ViewData["onchange"] ?? ViewData["methodToExecuteOnChange"] ?? string.Empty);

WriteLiteral("\"\r\n       onfocus=\"");

             Write(ViewData["onFocus"] ?? string.Empty);

WriteLiteral("\"\r\n       placeholder=\"");

                  Write(ViewData["placeholder"] ?? string.Empty);

WriteLiteral("\"\r\n       name=\"");

          Write(ViewData["name"] ?? ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty));

WriteLiteral("\"\r\n       id=\"");

        Write(ViewData.TemplateInfo.GetFullHtmlFieldId(string.Empty));

WriteLiteral("\" value=\"true\"\r\n       ");

        Write(Model ? "checked" : string.Empty);

WriteLiteral("\r\n    ");

   
    Write(ViewData["maxlength"] == null ? "" : "maxlength=" + ViewData["maxlength"]);

WriteLiteral("\r\n    ");

   
    Write(ViewData["disabled"] == null ? "" : "disabled=\"disabled\"");

WriteLiteral(" />\r\n\r\n");


        }
    }
}
#pragma warning restore 1591
