#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using Dorlevel.Framework.ComponentModel.Interfaces;
    using Dorlevel.Framework.Core;
    using Dorlevel.Framework.Core.Utils;
    using Dorlevel.Framework.Core.Utils.Constants;
    using Dorlevel.Framework.Data.DTO.General;
    using Dorlevel.Framework.Data.DTO.UserDefinedFieldSettings;
    using Dorlevel.Framework.Data.DTO.Utils;
    using Dorlevel.Framework.Data.UserDefinedFields.DTO;
    using Dorlevel.Framework.Entity.CommonProvider;
    using Dorlevel.Framework.Entity.CommonProvider.UserDefinedFields;
    using Dorlevel.Framework.Entity.Enums;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates;
    using Dorlevel.Framework.Utils;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Utils;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    using Telerik.Web.Mvc.UI.Html;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/SuggestionBox.cshtml")]
    public class SuggestionBox : System.Web.Mvc.WebViewPage<string>
    {
        public SuggestionBox()
        {
        }
        
        public override void Execute()
        {
            
            #line 11 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
 
var id = ViewData.TemplateInfo.GetFullHtmlFieldId(string.Empty);
var name = ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty);
var lookUp = this.GetLookUpDefinition();
var controller = lookUp.AutoCompleteController;
var searchAction = lookUp.AutoCompleteAction;
RouteValueDictionary routeDict = (lookUp.LookUpRouteDictionary != null && lookUp.LookUpRouteDictionary.Count > 0) ? new RouteValueDictionary(lookUp.LookUpRouteDictionary) : new RouteValueDictionary(lookUp.RouteDictionary);//RouteValueDictionary ekliyorum.
routeDict.Add("catalogKey", lookUp.CatalogKey);
var autocompleteUrl = Url.Action(searchAction, controller, routeDict);//Url composed with Action and Controller names.
routeDict.Add("componentType", "nlookup");
routeDict.Add("retcols", lookUp.ReturnColumns);
var lookupUrl = Url.Action(lookUp.LookUpAction, lookUp.LookUpController, routeDict);

            
            #line default
            #line hidden
WriteLiteral("<div class=\"input-append nAutocomplete nSuggestionBox\" searchUrl=\"");


            
            #line 25 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                              Write(autocompleteUrl);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        onchangemethod=\"");


            
            #line 26 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                 Write(ViewData["onchange"] ?? ViewData["methodToExecuteOnChange"] ?? string.Empty);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n    <input type=\"text\" class=\"");


            
            #line 27 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                         Write(ViewData["classForInput"]);

            
            #line default
            #line hidden
WriteLiteral(" ");


            
            #line 27 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                                        Write(ViewData["class"]);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        name=\"");


            
            #line 28 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
          Write(name);

            
            #line default
            #line hidden
WriteLiteral("\" id=\"");


            
            #line 28 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                         Write(id);

            
            #line default
            #line hidden
WriteLiteral("\" autocomplete=\"off\" searchUrl=\"");


            
            #line 28 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                                                                 Write(autocompleteUrl);

            
            #line default
            #line hidden
WriteLiteral("\" \r\n        onfocus=\"");


            
            #line 29 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
         Write(ViewData["onFocus"] ?? string.Empty);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n        value=\"");


            
            #line 30 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
          Write(Model);

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n    <input type=\"hidden\" class=\"value\" />\r\n    \r\n    <button type=\"butt" +
"on\" class=\"lookupBtn btn\" \r\n        title=\"");


            
            #line 34 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
        Write(NLanguageResource.Translate(LangCommon.NLangCommon_SearchFunc));

            
            #line default
            #line hidden
WriteLiteral("\" tabindex=\"999\"\r\n        onclick=\"dorlevelAutocomplete.openLookupWindowFromAutoco" +
"mplete(this, \'");


            
            #line 35 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                     Write(lookupUrl);

            
            #line default
            #line hidden
WriteLiteral("\',\'");


            
            #line 35 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                                    Write(HttpUtility.JavaScriptStringEncode(lookUp.LookUpTitle));

            
            #line default
            #line hidden
WriteLiteral("\')\">\r\n            <i class=\"icon-search\"></i></button>\r\n    <button type=\"button\" c" +
"lass=\"searchBtn btn\" tabindex=\"999\" style=\"display:none\" \r\n        title=\"");


            
            #line 37 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
        Write(NLanguageResource.Translate(LangCommon.NLangCommon_CommonSearch));

            
            #line default
            #line hidden
WriteLiteral("\"><i class=\"icon-arrow-down\"></i></button>\r\n");

 
    var customActions = (List<Dorlevel.Framework.Web.UI.Button>)ViewData["customActions"];
    if (customActions != null) {
        foreach (var button in customActions) { 

            
            #line default
            #line hidden
WriteLiteral("                <button type=\"button\" class=\"lookupBtn btn\" tabindex=\"999\" onclic" +
"k=\"");


            
            #line 41 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                                                                                  Write(button.Action);

            
            #line default
            #line hidden
WriteLiteral("\" title=\"");


            
            #line 41 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                                                                                                          Write(button.Text);

            
            #line default
            #line hidden
WriteLiteral("\">\r\n                        <i class=\"");


            
            #line 42 "..\..\Views\Shared\EditorTemplates\SuggestionBox.cshtml"
                              Write(button.CssClass);

            
            #line default
            #line hidden
WriteLiteral("\"></i></button>\r\n");

        }
    } 

            
            #line default
            #line hidden
WriteLiteral("\r\n</div>\r\n");

        }
    }
}
#pragma warning restore 1591
