#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Component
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
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Component\Filter.cshtml"
using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Component/Filter.cshtml")]
    public class Filter : System.Web.Mvc.WebViewPage<object>
    {
        public Filter()
        {
        }
        public override void Execute()
        {
            
            #line 4 "..\..\Views\Shared\EditorTemplates\Component\Filter.cshtml"
  
    var tfModel = (TemplateFilter)ViewData["model"];

            
            #line default
            #line hidden
WriteLiteral("<input type=\"hidden\" name=\"_NFO");

            
            #line 5 "..\..\Views\Shared\EditorTemplates\Component\Filter.cshtml"
                  Write(tfModel.Name.GetHashCode());

            
            #line default
            #line hidden
WriteLiteral("\" value=\"eq\"/>\r\n<input type=\"hidden\" name=\"_NFS");

            
            #line 6 "..\..\Views\Shared\EditorTemplates\Component\Filter.cshtml"
                  Write(tfModel.Name.GetHashCode());

            
            #line default
            #line hidden
WriteLiteral("\"/>\r\n<input type=\"hidden\" name=\"_NFT");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\Component\Filter.cshtml"
            Write(tfModel.Name);

            
            #line default
            #line hidden
WriteLiteral("\" value=\"");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\Component\Filter.cshtml"
                                  Write(tfModel.TypeName);

            
            #line default
            #line hidden
WriteLiteral("\"/>");

        }
    }
}
#pragma warning restore 1591
