namespace Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates
{
    #line 1 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Enum.cshtml"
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
    using Dorlevel.Framework.Utils;

[System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/Enum.cshtml")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    public class Enum : System.Web.Mvc.WebViewPage<System.Enum>
    {
        public Enum()
        {
        }
        public override void Execute()
        {
            
            #line 8 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Enum.cshtml"
 Write(NLanguageResource.Translate(Model));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
