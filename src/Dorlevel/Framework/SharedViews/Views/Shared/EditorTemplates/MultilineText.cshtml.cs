#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line hidden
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/MultilineText.cshtml")]
    public class MultilineText : System.Web.Mvc.WebViewPage<string>
    {
        public MultilineText()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 2 "..\..\Views\Shared\EditorTemplates\MultilineText.cshtml"
    if (ViewData["inputLabel"].Assigned())
    {
        var viewClass = ViewData["class"] ?? string.Empty;
        viewClass += " inputLabel";
        ViewData["class"] = viewClass;
    }

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 9 "..\..\Views\Shared\EditorTemplates\MultilineText.cshtml"
ViewData["spellcheck"] = false;

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 10 "..\..\Views\Shared\EditorTemplates\MultilineText.cshtml"
Write(Html.TextArea("", Model, 2, 40, ViewData));

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
