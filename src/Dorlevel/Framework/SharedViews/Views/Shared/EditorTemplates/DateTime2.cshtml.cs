#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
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
    
    #line 2 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
using System.Data.SqlTypes;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
using Dorlevel.Framework.Utils.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/DateTime2.cshtml")]
    public class DateTime2 : System.Web.Mvc.WebViewPage<System.Nullable<System.DateTime>>
    {
        public DateTime2()
        {
        }
        public override void Execute()
        {
WriteLiteral("<div style=\"white-space: nowrap\" class=\"");

            
            #line 6 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
             Write(ViewData["classForWrapper"]);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n    <input type=\"text\" class=\"datetimepicker nWidget nTextbox ");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
                                                                  Write(ViewData["class"] ?? "");

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        id=\"");

            
            #line 8 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
      Write(ViewData.TemplateInfo.GetFullHtmlFieldId(System.String.Empty));

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        placeholder=\"");

            
            #line 9 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
                Write(ViewData["placeholder"] ?? System.String.Empty);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        name=\"");

            
            #line 10 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
         Write(ViewData.TemplateInfo.GetFullHtmlFieldName(System.String.Empty));

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        value=\"");

            
            #line 11 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
          Write(Model.Assigned() && Model.Value > SqlDateTime.MinValue.Value ? Model.Value.ToShortDateString() : System.String.Empty);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        onchangemethod=\"");

            
            #line 12 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
                  Write(ViewData["methodToExecuteOnChange"] ?? System.String.Empty);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        ");

            
            #line 13 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
   Write(ViewData["disabled"].NotAssigned() ? "" : "disabled=\"disabled\"");

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");

            
            #line 14 "..\..\Views\Shared\EditorTemplates\DateTime2.cshtml"
   Write(new HtmlString(ViewData["title"].NotAssigned() ? "" : "title=\"" + HttpUtility.HtmlAttributeEncode(ViewData["title"].ToString()) + "\""));

            
            #line default
            #line hidden
WriteLiteral(" />\r\n</div>\r\n");

        }
    }
}
#pragma warning restore 1591
