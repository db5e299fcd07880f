#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line hidden
    using System;
    using System.Data.SqlTypes;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Telerik.Web.Mvc.UI;
    using Utils;
    using Utils.Extensions;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Resource;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Autocomplete.cshtml")]
    public class Autocomplete : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Entity.IAutocomplete>
    {
        public Autocomplete()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");


  
string fieldId = ViewData.TemplateInfo.GetFullHtmlFieldId(string.Empty);
string fieldName = (ViewData["name"] ?? ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty)).ToString();

string nameField = fieldId + "_Description";

string name = fieldName + ".Description";
string descriptionModelValue = string.Empty;
if (Model.Assigned())
{
    descriptionModelValue = Model.Id > 0 && Model.Description.Assigned() ? Model.Id.ToString() : "";
}

    var oLookUpDef = this.GetLookUpDefinition();
    string searchControllerMethodName = oLookUpDef.AutoCompleteController;
    string searchControllerName = oLookUpDef.AutoCompleteAction;
    RouteValueDictionary autocompleteRouteDictionary = oLookUpDef.LookUpRouteDictionary.Count > 0
                                       ? new RouteValueDictionary(oLookUpDef.LookUpRouteDictionary) : new RouteValueDictionary(oLookUpDef.RouteDictionary);
    autocompleteRouteDictionary.Add("catalogKey", oLookUpDef.CatalogKey);
    autocompleteRouteDictionary.Add("_autocompleteRequest", true);
    string searchUrl = Url.Action(searchControllerName, searchControllerMethodName, autocompleteRouteDictionary);

    autocompleteRouteDictionary.Add("componentType", "nlookup");
    autocompleteRouteDictionary.Add("retcols", oLookUpDef.ReturnColumns);

    string listControllerName = oLookUpDef.LookUpAction;
    string listControllerMethodName = oLookUpDef.LookUpController;
    string listUrl = Url.Action(listControllerName, listControllerMethodName, autocompleteRouteDictionary);

WriteLiteral("\r\n<div class=\"input-append nAutocomplete\" \r\n     searchUrl=\"");

                 Write(searchUrl);

WriteLiteral("\" parentFieldId=\"");

                                          Write(ViewData["parentFieldId"] ?? string.Empty);

WriteLiteral("\" \r\n        ");

    Write((ViewData["disabled"] != null && ViewData["disabled"].ToString() == "disabled") ? "isDisabled" : "");

WriteLiteral("\r\n        onchangemethod=\"");

                  Write(ViewData["onchange"] ?? ViewData["methodToExecuteOnChange"] ?? string.Empty);

WriteLiteral("\"\r\n        onchangefromalternativekeymethod=\"");

                                      Write(ViewData["methodToExecuteOnChangeFromAlternativeKey"] ?? string.Empty);

WriteLiteral("\">\r\n\r\n    <input type=\"text\" class=\"");

                   
    Write(ViewData["classForInput"]);

WriteLiteral(" ");

                                     Write(ViewData["class"]);

WriteLiteral("\" autocomplete=\"off\"\r\n        name=\"");

          Write(name);

WriteLiteral("\" \r\n        id=\"");

          
        Write(nameField);

                         

WriteLiteral("\" \r\n        onfocus=\"");

               
    Write(ViewData["onFocus"] ?? string.Empty);

WriteLiteral("\"\r\n        ");

   
    Write(new HtmlString(ViewData["dataOriginalTitle"] == null ? "" : "data-original-title=\"" + HttpUtility.HtmlAttributeEncode(ViewData["dataOriginalTitle"].ToString()) + "\""));

WriteLiteral("\r\n        ");

   
    Write(new HtmlString(ViewData["dataContent"] == null ? "" : "data-content=\"" + HttpUtility.HtmlAttributeEncode(ViewData["dataContent"].ToString()) + "\""));

WriteLiteral("\r\n        style=\"");

           Write(ViewData["style"]);

WriteLiteral("\"\r\n        value=\"");

            Write(Model == null ? "" : Model.Description);

WriteLiteral("\" \r\n        placeholder=\"");

                  
    Write((ViewData["placeholder"] ?? string.Empty));

WriteLiteral("\" />\r\n\r\n    <button type=\"button\" class=\"searchBtn btn\" tabindex=\"999\" \r\n        title=\"");

          Write(NLanguageResource.Translate(LangCommon.Search));

WriteLiteral("\"><i class=\"icon-arrow-down\"></i></button>\r\n\r\n    <input type=\"hidden\" class=\"value\" id=\"");

                              Write(fieldId);

WriteLiteral("Id\" name=\"");

                                                 Write(fieldName);

WriteLiteral("Id\" value=\"");

                                                         
    Write(descriptionModelValue);


WriteLiteral("\"/>\r\n    \r\n    <input type=\"hidden\" id=\"");

          Write(fieldId);

WriteLiteral("_Id\" name=\"");

                           Write(fieldName);

WriteLiteral(".Id\" value=\"");

                                        
    Write(descriptionModelValue);


WriteLiteral("\"/>\r\n\r\n    <button type=\"button\" class=\"lookupBtn btn\" \r\n        title=\"");

           Write(NLanguageResource.Translate(LangCommon.LookUp));

WriteLiteral("\" tabindex=\"999\"\r\n        onclick=\"dorlevelAutocomplete.openLookupWindowFromAutocomplete(this, \'");

                                                                                           Write(listUrl);

WriteLiteral("\',\'");

                                                                                                                     Write(HttpUtility.JavaScriptStringEncode(oLookUpDef.LookUpTitle));

WriteLiteral("\')\">\r\n            <i class=\"icon-search\"></i></button>\r\n        \r\n</div>\r\n\r\n");


        }
    }
}
#pragma warning restore 1591
