namespace Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates
{
    #line 1 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Decimal.cshtml"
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
    using Dorlevel.Framework;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Herculis;
    using Dorlevel.Framework.Utils;
    using Dorlevel.Framework.Web.Cache;

[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/Decimal.cshtml")]
    public class Decimal : System.Web.Mvc.WebViewPage<System.Nullable<decimal>>
    {
        public Decimal()
        {
        }
        public override void Execute()
        {
            
            #line 15 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Decimal.cshtml"
 Write(Model.HasValue ? this.DecimalToString(Model.Value) : "");

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
