#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using Dorlevel.Framework.Core.Utils;
    using Dorlevel.Framework.Core.Utils.Constants;
    using Dorlevel.Framework.Data.DTO.Utils;
    using Dorlevel.Framework.Entity.Enums;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates;
    using Dorlevel.Framework.Utils;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Utils;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/String.cshtml")]
    public class String : System.Web.Mvc.WebViewPage<object>
    {
        public String()
        {
        }
        
        public override void Execute()
        {
WriteLiteral("\r\n");

 
if (ViewData.ModelMetadata.ModelType.ToType().IsEnum) { 

            
            #line 8 "..\..\Views\Shared\EditorTemplates\String.cshtml"
Write(Html.Partial("~/Views/Shared/EditorTemplates/EnumeratedTypes.cshtml", Model));

            
            #line default
            #line hidden
            
            #line 8 "..\..\Views\Shared\EditorTemplates\String.cshtml"
                                                                                  return; } 

            
            #line default
            #line hidden
            
            #line 9 "..\..\Views\Shared\EditorTemplates\String.cshtml"
var i = ViewData;

if (CommonExtension.Assigned(i["inputLabel"])) {
    var c = ViewData["class"] ?? "";
    c += " inputLabel";
    ViewData["class"] = c; 
}
var w = ViewData["style"] ?? string.Empty;

if (CommonExtension.Assigned(ViewData["width"]) && Convert.ToInt32(ViewData["width"]) > 0) w += " width:" + ViewData["width"] + "px;";

            
            #line default
            #line hidden
WriteLiteral("    <input type=\"text\" class=\"nWidget nTextbox ");


            
            #line 19 "..\..\Views\Shared\EditorTemplates\String.cshtml"
                 Write(ViewData["class"] ?? "");

            
            #line default
            #line hidden
WriteLiteral("\" style=\"");


            
            #line 19 "..\..\Views\Shared\EditorTemplates\String.cshtml"
                                                   Write(w);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        onchange=\"");


            
            #line 20 "..\..\Views\Shared\EditorTemplates\String.cshtml"
             Write(ViewData["onchange"] ?? string.Empty);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        placeholder=\"");


            
            #line 21 "..\..\Views\Shared\EditorTemplates\String.cshtml"
                 Write(ViewData["placeholder"] ?? string.Empty);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        name=\"");


            
            #line 22 "..\..\Views\Shared\EditorTemplates\String.cshtml"
          Write(ViewData["name"] ?? ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty));

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        id=\"");


            
            #line 23 "..\..\Views\Shared\EditorTemplates\String.cshtml"
      Write(ViewData["id"] ?? ViewData.TemplateInfo.GetFullHtmlFieldId(string.Empty));

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        ");


            
            #line 24 "..\..\Views\Shared\EditorTemplates\String.cshtml"
    Write(CommonExtension.NotAssigned(ViewData["tabIndex"]) || ViewData["tabIndex"].ToString() == "0" ? "" : "tabIndex=" + ViewData["tabIndex"]);

            
            #line default
            #line hidden
WriteLiteral("\r\n        ");


            
            #line 25 "..\..\Views\Shared\EditorTemplates\String.cshtml"
    Write(CommonExtension.NotAssigned(ViewData["maxlength"]) ? "" : "maxlength=" + ViewData["maxlength"]);

            
            #line default
            #line hidden
WriteLiteral("\r\n        value=\"");


            
            #line 26 "..\..\Views\Shared\EditorTemplates\String.cshtml"
          Write(Model);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        ");


            
            #line 27 "..\..\Views\Shared\EditorTemplates\String.cshtml"
    Write(CommonExtension.NotAssigned(ViewData["disabled"]) ? "" : "disabled=\"disabled\"");

            
            #line default
            #line hidden
WriteLiteral("\r\n        inputLabel=\"");


            
            #line 28 "..\..\Views\Shared\EditorTemplates\String.cshtml"
               Write(ViewData["inputLabel"] ?? string.Empty);

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n");

        }
    }
}
#pragma warning restore 1591
