namespace Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates
{
    #line 1 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\IAutocomplete.cshtml"
    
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
    using Dorlevel.Framework.Entity;

[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/IAutocomplete.cshtml")]
    public class IAutocomplete : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Entity.IAutocomplete>
    {
        public IAutocomplete()
        {
        }
        public override void Execute()
        {
            
            #line 7 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\IAutocomplete.cshtml"
       
        if (Model != null) {
            
            
            #line default
            #line hidden
            
            #line 9 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\IAutocomplete.cshtml"
       Write(Model.Description);

            
            #line default
            #line hidden
            
            #line 9 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\IAutocomplete.cshtml"
                                
        }
    
            
            #line default
            #line hidden
        }
    }
}
