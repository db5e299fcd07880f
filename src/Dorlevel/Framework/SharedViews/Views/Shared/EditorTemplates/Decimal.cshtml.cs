namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line 1 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Decimal.cshtml")]
    public class Decimal : System.Web.Mvc.WebViewPage<decimal>
    {
        public Decimal()
        {
        }
        public override void Execute()
        {



WriteLiteral("\r\n");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\Decimal.cshtml"
      
        Write(Html.Partial("~/Views/Shared/EditorTemplates/Double.cshtml", Model));
    
            
            #line default
            #line hidden

        }
    }
}
#pragma warning restore 1591
