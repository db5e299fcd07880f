#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Editor
{
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    #line hidden
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Editor/CustomHtml.cshtml")]
    public class CustomHtml : System.Web.Mvc.WebViewPage<object>
    {
        public CustomHtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 4 "..\..\Views\Shared\EditorTemplates\Editor\CustomHtml.cshtml"
  
    TemplateModelCustomHtml model = (TemplateModelCustomHtml) ViewData["model"];

#line default
#line hidden
WriteLiteral("\r\n");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\Editor\CustomHtml.cshtml"
Write(Html.Raw(model.HtmlEditor));

#line default
#line hidden
WriteLiteral("\r\n    ");

        }
    }
}
#pragma warning restore 1591
