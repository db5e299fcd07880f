#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Editor
{
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    #line hidden
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Editor/Autocomplete.cshtml")]
    public class Autocomplete : System.Web.Mvc.WebViewPage<object>
    {
        public Autocomplete()
        {
        }
        public override void Execute()
        {
            
            #line 2 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
            
            #line default
            #line hidden
            
            #line 4 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
  
    TemplateModelAutocomplete model = (TemplateModelAutocomplete) ViewData["model"];

#line default
#line hidden
WriteLiteral("\r\n<div class=\"input-append nAutocomplete ");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                               Write(model.ClassForWrapperElement);

#line default
#line hidden
WriteLiteral("\" searchUrl=\"");

            
            #line 7 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                                                                     Write(model.SearchUrl);

#line default
#line hidden
WriteLiteral("\"\r\n    ");

            
            #line 8 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
Write(model.ParentAutocompleteId == null ? "" : "parentFieldId=" + model.ParentAutocompleteId);

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 9 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
Write(model.MethodToExecuteOnChange == null ? "" : "onchangemethod=" + model.MethodToExecuteOnChange);

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 10 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
Write(model.MethodToExecuteOnChangeFromAlternativeKey == null ? "" : "onchangefromalternativekeymethod=" + model.MethodToExecuteOnChangeFromAlternativeKey);

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 11 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
Write(model.IsDisabled ? "disabled" : "");

#line default
#line hidden
WriteLiteral(">\r\n\r\n    <input type=\"text\" autocomplete=\"off\"  id=\"");

            
            #line 13 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                              Write(model.Id);

#line default
#line hidden
WriteLiteral("_Description\" name=\"");

            
            #line 13 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                                                                   Write(model.Name);

#line default
#line hidden
WriteLiteral(".Description\" value=\"");

            
            #line 13 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                                                                                                          Write(model.Model);

#line default
#line hidden
WriteLiteral("\"\r\n        ");

            
            #line 14 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
if (model.ClassForInnerElement != null) { WriteLiteral("class=\""); Write(model.ClassForInnerElement); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n        ");

            
            #line 15 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
if (model.WaterMark != null) { WriteLiteral("placeHolder=\""); Write(model.WaterMark); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n        ");

            
            #line 16 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
if (model.DataOriginalTitle != null) { WriteLiteral("data-original-title=\""); Write(model.DataOriginalTitle); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n        ");

            
            #line 17 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
if (model.DataContent != null) { WriteLiteral("data-content=\""); Write(model.DataContent); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n         />\r\n\r\n    <button type=\"button\" class=\"searchBtn btn\" tabindex=\"999\">\r\n        <i class=\"icon-arrow-down\"></i>\r\n    </button>\r\n\r\n    <input type=\"hidden\" class=\"value\" id=\"");

            
            #line 23 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                      Write(model.Id);

#line default
#line hidden
WriteLiteral("Id\" name=\"");

            
            #line 23 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                                                           Write(model.Name);

#line default
#line hidden
WriteLiteral("Id\" value=\"");

            
            #line 23 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                                                                                        Write(model.Model);

#line default
#line hidden
WriteLiteral("\"/>\r\n    \r\n    <input type=\"hidden\" id=\"");

            
            #line 25 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                         Write(model.Id);

#line default
#line hidden
WriteLiteral("_Id\" name=\"");

            
            #line 25 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                            Write(model.Name);

#line default
#line hidden
WriteLiteral(".Id\" value=\"");

            
            #line 25 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                                                    Write(model.Model);

#line default
#line hidden
WriteLiteral("\"/>\r\n\r\n    <button type=\"button\" class=\"lookupBtn btn\" tabindex=\"999\"\r\n            onclic" +
"k=\"dorlevelAutocomplete.openLookupWindowFromAutocomplete(this, \'");

            
            #line 28 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                                                                            Write(model.LookupUrl);

#line default
#line hidden
WriteLiteral("\',\'");

            
            #line 28 "..\..\Views\Shared\EditorTemplates\Editor\Autocomplete.cshtml"
                                                                                                                       Write(HttpUtility.JavaScriptStringEncode(model.LookupTitle));

#line default
#line hidden
WriteLiteral("\')\">\r\n        <i class=\"icon-search\"></i>\r\n    </button>\r\n        \r\n    <div style=\"c" +
"lear:both\"></div>\r\n</div>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
