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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Html.cshtml")]
    public class Html : System.Web.Mvc.WebViewPage<string>
    {
        public Html()
        {
        }
        public override void Execute()
        {
WriteLiteral("   \r\n");

            
            #line 2 "..\..\Views\Shared\EditorTemplates\Html.cshtml"
Write(Html.Telerik().Editor()
               .Name(ViewData.TemplateInfo.GetFullHtmlFieldName(""))
               .HtmlAttributes(new { style = "height:400px" })
               .Encode(false)
               .Value(Model));

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
