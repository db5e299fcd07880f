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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/InputLabelText.cshtml")]
    public class InputLabelText : System.Web.Mvc.WebViewPage<string>
    {
        public InputLabelText()
        {
        }
        public override void Execute()
        {
WriteLiteral("           \r\n");

            
            #line 2 "..\..\Views\Shared\EditorTemplates\InputLabelText.cshtml"
    var viewClass = ViewData["class"] ?? string.Empty;
    viewClass += " inputLabel";
    ViewData["class"] = viewClass;

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\InputLabelText.cshtml"
Write(Html.TextBoxFor(m => m, ViewData));

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
