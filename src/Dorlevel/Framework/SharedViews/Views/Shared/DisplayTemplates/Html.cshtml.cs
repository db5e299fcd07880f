namespace Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates
{
    #line 1 "..\..\..\..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Shared\Views\Shared\DisplayTemplates\Html.cshtml"
    
    #line default
    #line hidden
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using Microsoft.CSharp.RuntimeBinder;

[System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/Html.cshtml")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    public class Html : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Html()
        {
        }
        public override void Execute()
        {
             #line 6 "..\..\..\..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Shared\Views\Shared\DisplayTemplates\Html.cshtml"
            
            #line default
            #line hidden
            
            #line 6 "..\..\..\..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Shared\Views\Shared\DisplayTemplates\Html.cshtml"
   Write(Model);

            
            #line default
            #line hidden
        }
    }
}
