namespace Dorlevel.Framework.SharedViews.Views.Shared.Document
{
    using System.Web.Mvc;
    using Dorlevel.Framework.Resource;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Document/ViewDocument.cshtml")]
    public class ViewDocument : System.Web.Mvc.WebViewPage<object>
    {
public ViewDocument()
        {
        }
public override void Execute()
        {
            Layout = "";

WriteLiteral("<span style=\"font-weight:bold;font-size:12px;\">");

            
            #line 2 "../../Views/Shared/Document/ViewDocument.cshtml"
Write(Resource.NLanguageResource.Translate(LangCommon.Label_ViewDocument));

            
            #line default
            #line hidden
WriteLiteral("</span>\r\n<br />\r\n");


            
            #line 4 "../../Views/Shared/Document/ViewDocument.cshtml"
 if (ViewBag.NotFoundUrl != null && ViewBag.NotFoundUrl != string.Empty)
{

            
            #line default
            #line hidden
WriteLiteral("<img src=\"");

            
            #line 7 "../../Views/Shared/Document/ViewDocument.cshtml"
Write(ViewBag.NotFoundUrl);

            
            #line default
            #line hidden
WriteLiteral("\" alt='' />\r\n");


            
            #line 8 "../../Views/Shared/Document/ViewDocument.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}
