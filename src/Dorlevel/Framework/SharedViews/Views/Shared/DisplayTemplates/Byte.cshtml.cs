namespace Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates
{
    #line 1 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Byte.cshtml"
    using System;
    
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
    using Dorlevel.Framework.Resource;

[System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/Byte.cshtml")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    public class Byte : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Byte()
        {
        }
        public override void Execute()
        {
             #line 5 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Byte.cshtml"
            
            #line default
            #line hidden
            
            #line 5 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Byte.cshtml"
   Write(Model);

            
            #line default
            #line hidden
        }
    }
}
