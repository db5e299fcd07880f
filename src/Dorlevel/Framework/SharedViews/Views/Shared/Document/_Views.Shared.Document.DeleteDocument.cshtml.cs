namespace Dorlevel.Framework.SharedViews.Views.Shared.Document
{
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
    
    #line 6 "../../Views/Shared/Document/DeleteDocument.cshtml"
    using Dorlevel.Framework.Common;
    
    #line default
    #line hidden
    using Dorlevel.Framework.DTO;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Metadata;
    
    #line 3 "../../Views/Shared/Document/DeleteDocument.cshtml"
    using Dorlevel.Framework.Enums;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Mvc.UserExtensions;
    using Dorlevel.Framework.Web.UI;
    
    #line 4 "../../Views/Shared/Document/DeleteDocument.cshtml"
    using Dorlevel.Reporting.Engine;
    
    #line default
    #line hidden
    
    #line 5 "../../Views/Shared/Document/DeleteDocument.cshtml"
    using Dorlevel.Reporting.Web;
    
    #line default
    #line hidden
    using Dorlevel.Reporting.Web.Reporting.Model;
    
    #line 7 "../../Views/Shared/Document/DeleteDocument.cshtml"
    using Telerik.Web.Mvc.UI;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Document/DeleteDocument.cshtml")]
    public class DeleteDocument : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Entity.NDocumentMatchEntity>
    {
public DeleteDocument()
        {
        }
public override void Execute()
        {
            
            #line 2 "../../Views/Shared/Document/DeleteDocument.cshtml"
  
    Layout = "";

            
            #line default
            #line hidden
WriteLiteral("<script type=\"text/javascript\">\r\n    $(document).ready(function ($) {\r\n        $(\'" +
"#VoucherId\').parents(\'.nts-win:first\').attr(\'id\', \'doc-win\');\r\n    });\r\n</script>\r\n");

WriteLiteral("<span>");

            
            #line 10 "../../Views/Shared/Document/DeleteDocument.cshtml"
Write(Resource.NLanguageResource.Translate(LangCommon.Label_Delete));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n\r\n");


            
            #line 12 "../../Views/Shared/Document/DeleteDocument.cshtml"
 using (Html.BeginAjaxForm())
{
    
            
            #line default
            #line hidden
            
            #line 13 "../../Views/Shared/Document/DeleteDocument.cshtml"
Write(Html.Hidden("VoucherId", ""));

            
            #line default
            #line hidden
WriteLiteral("     <div class=\"bt-positiner\">\r\n       ");


            
            #line 15 "../../Views/Shared/Document/DeleteDocument.cshtml"
  Write(Html.Dorlevel().DeleteButton(Url.Action("DeleteDocument", (string)ViewBag.Controller, new { Id = Model.Id, DocumentId = Model.DocumentId })));

            
            #line default
            #line hidden
WriteLiteral("\r\n       ");


            
            #line 16 "../../Views/Shared/Document/DeleteDocument.cshtml"
  Write(Html.Dorlevel().CloseButton());

            
            #line default
            #line hidden
WriteLiteral("\r\n        <div class=\"clear\"></div>\r\n    </div>\r\n");


            
            #line 19 "../../Views/Shared/Document/DeleteDocument.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}
