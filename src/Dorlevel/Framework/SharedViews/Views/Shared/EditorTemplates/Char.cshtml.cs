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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Char.cshtml")]
    public class Char : System.Web.Mvc.WebViewPage<char?>
    {
        public Char()
        {
        }
        public override void Execute()
        {

var htmlAttributes = ViewData;
            if (htmlAttributes.ContainsKey("class"))
                htmlAttributes["class"] = "t-input";
            else
                htmlAttributes.Add("class", "t-input");
            if (htmlAttributes.ContainsKey("style"))
                htmlAttributes["style"] = "width:20px";
            else
                htmlAttributes.Add("style", "width:20px");
            if (htmlAttributes.ContainsKey("maxlength"))
                htmlAttributes["maxlength"] = 1;
            else
                htmlAttributes.Add("maxlength", 1);

Write(Html.TextBox("", Model.HasValue ? Model.Value : ' ', htmlAttributes));

WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
