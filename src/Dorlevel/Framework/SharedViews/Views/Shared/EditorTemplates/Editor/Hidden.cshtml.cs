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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Editor/Hidden.cshtml")]
    public class Hidden : System.Web.Mvc.WebViewPage<object>
    {
        public Hidden()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 4 "..\..\Views\Shared\EditorTemplates\Editor\Hidden.cshtml"
  
    TemplateModelHidden model = (TemplateModelHidden) ViewData["model"];

#line default
#line hidden
WriteLiteral("\r\n<input type=\"hidden\" id=\"");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\Editor\Hidden.cshtml"
                  Write(model.Id);

#line default
#line hidden
WriteLiteral("\" name=\"");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\Editor\Hidden.cshtml"
                                         Write(model.Name);

#line default
#line hidden
WriteLiteral("\" value=\"");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\Editor\Hidden.cshtml"
                                                                  Write(model.Model);

#line default
#line hidden
WriteLiteral("\"\r\n    ");

            
            #line 8 "..\..\Views\Shared\EditorTemplates\Editor\Hidden.cshtml"
if (model.ClassForInnerElement != null) { WriteLiteral("class=\""); Write(model.ClassForInnerElement); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n    />\r\n    ");

        }
    }
}
#pragma warning restore 1591
