namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.Routing;
    using Dorlevel.Framework.Utils.Extensions;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/PhoneNumber.cshtml")]
    public class PhoneNumber : System.Web.Mvc.WebViewPage<dynamic>
    {
        
        public PhoneNumber()
        {
        }
        public override void Execute()
        {

    object style = ViewData["style"].Assigned() ? ViewData["style"] : ""; 

WriteLiteral("    \r\n    <input type=\"text\" class=\"nWidget nPhoneBox\" style=\"");

                                                   Write(style);

WriteLiteral("\"\r\n        onchange=\"");

Write(ViewData["onchange"] ?? string.Empty);

WriteLiteral("\"\r\n        name=\"");

                          Write(ViewData.TemplateInfo.GetFullHtmlFieldName(System.String.Empty));

WriteLiteral("\"\r\n        id=\"");

                        Write(ViewData.TemplateInfo.GetFullHtmlFieldId(System.String.Empty));

WriteLiteral("\"\r\n        ");

    Write(ViewData["tabIndex"].NotAssigned() || ViewData["tabIndex"].ToString() == "0" ? "" : "tabIndex=" + ViewData["tabIndex"]);

WriteLiteral("\r\n        value=\"");

          Write(Model);

WriteLiteral("\"\r\n        ");

    Write(ViewData["disabled"].NotAssigned() ? "" : "disabled=\"disabled\"");

WriteLiteral(" />");


        }
    }
    
}
