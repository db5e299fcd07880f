#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Editor
{
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    using System.Data.SqlTypes;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Dorlevel.Framework.Utils.Extensions;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    #line hidden
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Editor/Datetime.cshtml")]
    public class Datetime : System.Web.Mvc.WebViewPage<object>
    {
        public Datetime()
        {
        }
        public override void Execute()
        {
            
            #line 2 "..\..\Views\Shared\EditorTemplates\Editor\Datetime.cshtml"
  
    TemplateModelDateTime model = (TemplateModelDateTime)ViewData["model"];

#line default
#line hidden
WriteLiteral("\r\n<div style=\"white-space: nowrap\" class=\"");

            
            #line 5 "..\..\Views\Shared\EditorTemplates\Editor\Datetime.cshtml"
                                          Write(model.ClassForWrapperElement);

#line default
#line hidden
WriteLiteral("\"\r\n    ");

            
            #line 6 "..\..\Views\Shared\EditorTemplates\Editor\Datetime.cshtml"
Write(model.MethodToExecuteOnChange == null ? "" : "onchangemethod=" + model.MethodToExecuteOnChange);

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\Editor\Datetime.cshtml"
Write(model.IsDisabled ? "disabled" : "");

#line default
#line hidden
WriteLiteral(">\r\n\r\n    <input type=\"text\" autocomplete=\"off\"  id=\"");

            
            #line 9 "..\..\Views\Shared\EditorTemplates\Editor\Datetime.cshtml"
                                              Write(model.Id);

#line default
#line hidden
WriteLiteral("\" name=\"");

            
            #line 9 "..\..\Views\Shared\EditorTemplates\Editor\Datetime.cshtml"
                                                         Write(model.Name);

#line default
#line hidden
WriteLiteral("\"\r\n           value=\"");

            
            #line 10 "..\..\Views\Shared\EditorTemplates\Editor\Datetime.cshtml"
              Write((SqlBoolean)model.Model.Assigned() && model.Model.ToDateTime() > SqlDateTime.MinValue.Value ? model.Model.ToDateTime().ToShortDateString() : string.Empty);

#line default
#line hidden
WriteLiteral("\"\r\n            class=\"datepicker nWidget nTextbox ");

            
            #line 11 "..\..\Views\Shared\EditorTemplates\Editor\Datetime.cshtml"
                                          Write(model.ClassForInnerElement ?? string.Empty);

#line default
#line hidden
WriteLiteral("\"\r\n            ");

            
            #line 12 "..\..\Views\Shared\EditorTemplates\Editor\Datetime.cshtml"
if (model.DataOriginalTitle != null) { WriteLiteral("data-original-title=\""); Write(model.DataOriginalTitle); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n            ");

            
            #line 13 "..\..\Views\Shared\EditorTemplates\Editor\Datetime.cshtml"
if (model.DataContent != null) { WriteLiteral("data-content=\""); Write(model.DataContent); WriteLiteral("\" "); }

#line default
#line hidden
WriteLiteral("/>\r\n        \r\n    <div style=\"clear:both\"></div>\r\n</div>");

        }
    }
}
#pragma warning restore 1591
