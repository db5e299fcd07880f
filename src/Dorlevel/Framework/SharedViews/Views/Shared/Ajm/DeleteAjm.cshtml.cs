#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.Ajm
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.UI;
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.UI;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Ajm/DeleteAjm.cshtml")]
    public class DeleteAjm : System.Web.Mvc.WebViewPage<Dorlevel.Framework.SharedViews.Model.AjmModel>
    {
        public DeleteAjm()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

WriteLiteral("<span>");

             
            #line 5 "..\..\Views/Shared/Ajm/DeleteAjm.cshtml"
           Write(NLanguageResource.Translate(LangCommon.Delete_Transaction_Confirmation_Message));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n <script type=\"text/javascript\">\r\n\r\n     function TransactionCompleted" +
"() {\r\n         closeWindow();\r\n         GridRefresh();\r\n     }\r\n\r\n     function Grid" +
"Refresh() {\r\n         if ($(\'#TaskList\').length > 0)\r\n             var grid = $(" +
"\'#TaskList\').data(\'tGrid\');\r\n         else\r\n             var grid = $(\'#TaskLis" +
"t\' + id).data(\'tGrid\');\r\n         if (grid)\r\n             grid.ajaxRequest();\r\n " +
"    }\r\n     function closeWindow() {\r\n         if ($(\'#nts-win\').length > 0) {\r\n" +
"             var win = jQuery.data($(\'#nts-win\')[0], \'ntswinObj\');\r\n            " +
" win.close();\r\n         } else {\r\n             Dorlevel.Window.findWindow().close();" +
"\r\n         }\r\n     }\r\n   \r\n\r\n</script>\r\n");

            
            #line 34 "..\..\Views/Shared/Ajm/DeleteAjm.cshtml"
 using (Html.BeginAjaxForm())
{ 
    
            
            #line default
            #line hidden
            
            #line 36 "..\..\Views/Shared/Ajm/DeleteAjm.cshtml"
Write(Html.HiddenFor(model => model.Id));

            
            #line default
            #line hidden
WriteLiteral("     <div class=\"bt-positiner\">\r\n       ");

            
            #line 38 "..\..\Views/Shared/Ajm/DeleteAjm.cshtml"
  Write(Html.Dorlevel().DeleteButton(Url.Action("DeleteAjm", (string)ViewBag.Controller, new{Id=Model.Id}))); 

            
            #line default
            #line hidden
WriteLiteral("\r\n       ");

            
            #line 39 "..\..\Views/Shared/Ajm/DeleteAjm.cshtml"
  Write(Html.Dorlevel().CloseButton("", ""));

            
            #line default
            #line hidden
WriteLiteral("\r\n        <div class=\"clear\"></div>\r\n    </div>\r\n");

            
            #line 42 "..\..\Views/Shared/Ajm/DeleteAjm.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
