namespace Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates
{
    #line 1 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\DateTime.cshtml"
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/DateTime.cshtml")]
    public class DateTime : System.Web.Mvc.WebViewPage<System.Nullable<System.DateTime>>
    {
        public DateTime()
        {
        }
        public override void Execute()
        {
            
            #line 7 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\DateTime.cshtml"
  
    bool shortDateFormat = false;
    if (ViewData["shortDateFormat"] != null)
    {
        shortDateFormat = (bool)ViewData["shortDateFormat"] ;
    }

            
            #line default
            #line hidden
            
            #line 15 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\DateTime.cshtml"
 Write(Model.HasValue && Model.Value > System.DateTime.MinValue ? !shortDateFormat ? Model.Value.ToString(): Model.Value.ToShortDateString() : "");

            
            #line default
            #line hidden
        }
    }
}
