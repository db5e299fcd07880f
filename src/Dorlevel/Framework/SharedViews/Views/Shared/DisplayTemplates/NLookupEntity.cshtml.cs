namespace Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates
{
    #line 1 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\NLookupEntity.cshtml"
    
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/NLookupEntity.cshtml")]
    public class NLookupEntity : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Entity.NLookupEntity>
    {
        public NLookupEntity()
        {
        }
        public override void Execute()
        {
            
            #line 7 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\NLookupEntity.cshtml"
       
        if (Model != null) {
            
            
            #line default
            #line hidden
            
            #line 9 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\NLookupEntity.cshtml"
       Write(Model.Description);

            
            #line default
            #line hidden
            
            #line 9 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\NLookupEntity.cshtml"
                                
        }
    
            
            #line default
            #line hidden
        }
    }
}
