namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates {
    #line 1 "..\..\Views\Shared\EditorTemplates\DistinctList.cshtml"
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
    
    #line 2 "..\..\Views\Shared\EditorTemplates\DistinctList.cshtml"
    
    #line default
    #line hidden
    using Dorlevel.Framework.Entity;
    
    #line 3 "..\..\Views\Shared\EditorTemplates\DistinctList.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/DistinctList.cshtml")]
    public class DistinctList : System.Web.Mvc.WebViewPage<string>
    {
        public DistinctList()
        {
        }
        public override void Execute()
        {


            
            #line 6 "..\..\Views\Shared\EditorTemplates\DistinctList.cshtml"
  
    CodeNameEntity entity = new CodeNameEntity();
    entity.Code = Model;
    entity.Name = "";
    ViewData["usesinglefield"] = true;
    object _controller = ViewData["distinctController"] ?? "../Common/Common";
    object _action = ViewData["distinctAction"] ?? "GetDistinctValues";
    ViewData["url"] = Url.Action(_action.ToString(), _controller.ToString(), new { table = this.GetRuntimeViewModelType().Name, column = ViewData.ModelMetadata.PropertyName });
    

            
            #line default
            #line hidden
            
            #line 14 "..\..\Views\Shared\EditorTemplates\DistinctList.cshtml"
Write(Html.Partial("~/Views/Shared/EditorTemplates/NLookupEntity.cshtml", entity, ViewData));

            
            #line default
            #line hidden

        }
    }
}
#pragma warning restore 1591
