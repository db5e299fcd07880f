namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using Dorlevel.Framework.Data;
    using Dorlevel.Framework.DTO;
    using Dorlevel.Framework.DTO.Commands;
    using Dorlevel.Framework.DTO.Criteria;
    using Dorlevel.Framework.DTO.Enums;
    using Dorlevel.Framework.DTO.Queries;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.BusinessObjects;
    using Dorlevel.Framework.Entity.Contracts;
    using Dorlevel.Framework.Entity.POCO;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Cache;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Service;
    using Dorlevel.Framework.Web.UI;
    
    #line 1 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
    using Dorlevel.Framework.DTO.Commands;
    
    #line default
    #line hidden
    using Dorlevel.Framework.DTO.Criteria;
    using Dorlevel.Framework.DTO.Enums;
    using Dorlevel.Framework.DTO.Queries;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.BusinessObjects;
    using Dorlevel.Framework.Entity.Contracts;
    using Dorlevel.Framework.Entity.POCO;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Utils.SecurityManager;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Cache;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Service.Helpers;
    using Dorlevel.Framework.Web.UI;
    using Telerik.Web.Mvc.Extensions;
    using Telerik.Web.Mvc.UI;
    
    #line 14 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/NLookupDTO.cshtml")]
    public class _Views_Shared_EditorTemplates_NLookupDTO_cshtml : System.Web.Mvc.WebViewPage<Dorlevel.Framework.DTO.NLookupDTO>
    {
        public _Views_Shared_EditorTemplates_NLookupDTO_cshtml()
        {
        }
        public override void Execute()
        {
            
            #line 1 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
              
                object style = ViewData["style"] ?? string.Empty;
                int? width = ViewData["width"].Assigned() && Convert.ToInt32(ViewData["width"]) > 0 ? Convert.ToInt32(ViewData["width"]) : 160;
                int inputWidth = width.Value - 20;
                object lookupScope = ViewData["lookupScope"] ?? string.Empty;
                object id = ViewData["id"] ?? ViewData.TemplateInfo.GetFullHtmlFieldId(String.Empty);
                object name = ViewData["name"] ?? ViewData.TemplateInfo.GetFullHtmlFieldName(String.Empty);
                object style_temp;
                bool single_field = ViewData["usesinglefield"] == null ? false : true;
                object id_temp = single_field ? id : id + "_Description";
                object name_temp = single_field ? name : name + ".Description";
                string parentIdParam = ViewData["parentFieldId"].Assigned() ? "parentFieldId=" + ViewData["parentFieldId"] : string.Empty;
                object showCountInfo = ViewData["showCountInfo"] ?? true;
                
                style = style + " width:" + width + "px;";
                
                if (ViewData["inputLabel"].Assigned())
		        {
                    object cls = ViewData["class"] ?? string.Empty;
                    cls = cls + " inputLabel";
                    ViewData["class"] = cls;
		        }
                
                bool showLookUpButton = ViewData["showLookUpButton"].Assigned() ? (bool)ViewData["showLookUpButton"] : true;
                bool showSummaryButton = ViewData["showSummaryButton"].Assigned() ? (bool)ViewData["showSummaryButton"] : true;
                LookUpDefinition lookup = this.GetLookUpDefinition();
                PageLinkDefinition pageLink = this.GetPageLinkDefinition();
                if (CommonExtension.NotAssigned(lookup))
                {
                    PropertyMetaData propNitelikAltBaslik = this.GetPropertyMetaData();
                    if (propNitelikAltBaslik.Assigned())
                    {
                        lookup = propNitelikAltBaslik.LookUp;
                        if (CommonExtension.NotAssigned(pageLink))
                        {
                            pageLink = propNitelikAltBaslik.PageLink;
                        }
                    }
                }
                
                string autoCompleteAction = "";
                bool codeIsInteger = false;
                bool lookupPkParamIsId = false;
                if (lookup.Assigned())
                {
                    string autoCompleteController = lookup.AutoCompleteController;
                    string actionName = lookup.AutoCompleteAction;
                    RouteValueDictionary autoCompleteRouteDictionary = lookup.RouteDictionary;
                    autoCompleteAction = Url.Action(actionName, autoCompleteController, autoCompleteRouteDictionary);
                    codeIsInteger = lookup.CodeIsInteger;
                    if (lookup.SummaryPkParamName == "Id")
                        lookupPkParamIsId = true;
                }
                
                if (autoCompleteAction == "" && ViewData["url"].Assigned())
                {
                    autoCompleteAction = ViewData["url"].ToString();
                }
                
                string pkValue = "";
                if (Model is IdCodeNameDTO)
                {
                    lookupPkParamIsId = true;
                    if (Model != null && (Model as IdCodeNameDTO).Id > 0 && Model.Description.Assigned())
                        pkValue = (Model as IdCodeNameDTO).Id.ToString();
                    else
                        pkValue = "0";
                }
                else if (Model != null && Model.Pk.Assigned())
                {
                    pkValue = Model.Pk.ToString();
                }
                else if (codeIsInteger)
                {
                    pkValue = "0";
                }
                
                #line default
                #line hidden
WriteLiteral("<table cellpadding=\"0\" cellspacing=\"0\" class=\"tdAutocompleteWrapper\" id=\"");

            
            #line 79 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
      Write(id);

            
            #line default
            #line hidden
WriteLiteral(@"_Wrapper"">
    <tr>
        <td>
            <div class=""nAutocompleteWrapper ");

            
            #line 82 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                       Write(ViewData["extraclass"]);

            
            #line default
            #line hidden
WriteLiteral("\" style=\"");

            
            #line 82 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                 Write(style);

            
            #line default
            #line hidden
WriteLiteral(@""">
                <input type=""text"" class=""nAutocomplete "); 

            
            #line 83 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                           Write(ViewData["class"]);

            
            #line default
            #line hidden
WriteLiteral(@""" autocomplete=""off""
                    onchangemethod=""");

            
            #line 84 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                               Write(ViewData["onchange"] ?? string.Empty);

            
            #line default
            #line hidden
WriteLiteral("\" style=\"width:");

            
            #line 84 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                                       Write(inputWidth);

            
            #line default
            #line hidden
WriteLiteral("px\"\r\n                    data=\"");

            
            #line 85 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                     Write(autoCompleteAction);

            
            #line default
            #line hidden
WriteLiteral("\" ");

            
            #line 85 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                              Write(parentIdParam);

            
            #line default
            #line hidden
WriteLiteral(" onAlternativeKeyExit=\"");

            
            #line 85 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                                 Write(ViewData["onAlternativeKeyExit"] ?? string.Empty);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n                    codeIsInteger=\"");

            
            #line 86 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                             Write(lookupPkParamIsId ? 2 : Convert.ToInt32(codeIsInteger));

            
            #line default
            #line hidden
WriteLiteral("\"\r\n                    name=\"");

            
            #line 87 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                     Write(name_temp);

            
            #line default
            #line hidden
WriteLiteral("\" id=\"");

            
            #line 87 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                           Write(id_temp);

            
            #line default
            #line hidden
WriteLiteral("\" value=\"");

            
            #line 87 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                              Write(Model == null ? "" : Model.Description);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n                    ");

            
            #line 88 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
               Write(ViewData["tabIndex"].NotAssigned() || ViewData["tabIndex"].ToString() == "0" ? "" : "tabIndex="+ViewData["tabIndex"]);

            
            #line default
            #line hidden
WriteLiteral("        \r\n                    ");

            
            #line 89 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
               Write(ViewData["disabled"].NotAssigned()?"":" disabled ");

            
            #line default
            #line hidden
WriteLiteral(" \r\n                    inputLabel=\"");

            
            #line 90 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                            Write(ViewData["inputLabel"] ?? string.Empty);

            
            #line default
            #line hidden
WriteLiteral("\" showCountInfo=\"");

            
            #line 90 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                       Write(showCountInfo);

            
            #line default
            #line hidden
WriteLiteral("\"/>\r\n                \r\n                <input type=\"hidden\" id=\"");

            
            #line 92 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                    Write(id);

            
            #line default
            #line hidden
WriteLiteral("_Code\" name=\"");

            
            #line 92 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                         Write(name);

            
            #line default
            #line hidden
WriteLiteral(".Code\" value=\"");

            
            #line 92 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                  Write(Model == null ? "" : Model.Pk);

            
            #line default
            #line hidden
WriteLiteral("\"/>\r\n                <input type=\"hidden\" id=\"");

            
            #line 93 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                    Write(id);

            
            #line default
            #line hidden
WriteLiteral("Code\" name=\"");

            
            #line 93 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                         Write(name);

            
            #line default
            #line hidden
WriteLiteral("Code\" value=\"");

            
            #line 93 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                  Write(Model == null ? "" : Model.Pk);

            
            #line default
            #line hidden
WriteLiteral("\"/>\r\n                <input type=\"hidden\" id=\"");

            
            #line 94 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                    Write(id);

            
            #line default
            #line hidden
WriteLiteral("_Name\" name=\"");

            
            #line 94 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                         Write(name);

            
            #line default
            #line hidden
WriteLiteral(".Name\" value=\"");

            
            #line 94 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                   Write(Model == null ? "" : Model.Name);

            
            #line default
            #line hidden
WriteLiteral("\"/>\r\n\r\n");

            
            #line 96 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                 if (codeIsInteger)
                {

                    
                    #line default
                    #line hidden
WriteLiteral("                    <input type=\"hidden\" id=\"");

                    
                    #line 98 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                            Write(id);

                    
                    #line default
                    #line hidden
WriteLiteral("_Id\" name=\"");

                    
                    #line 98 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                 Write(name);

                    
                    #line default
                    #line hidden
WriteLiteral(".Id\" value=\"");

                    
                    #line 98 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                       Write(Model == null ? "0" : pkValue);

                    
                    #line default
                    #line hidden
WriteLiteral("\"/>\r\n");

WriteLiteral("                    <input type=\"hidden\" id=\"");

                    
                    #line 99 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                            Write(id);

                    
                    #line default
                    #line hidden
WriteLiteral("Id\" name=\"");

                    
                    #line 99 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                 Write(name);

                    
                    #line default
                    #line hidden
WriteLiteral("Id\" value=\"");

                    
                    #line 99 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                       Write(pkValue);

                    
                    #line default
                    #line hidden
WriteLiteral("\"/>\r\n");

                
            
                    
                    #line 100 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                }

            
            #line default
            #line hidden
WriteLiteral("                \r\n            </div>\r\n        </td>\r\n");

            
            #line 106 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
             if (Model != null && Model.Pk.Assigned() && pageLink.Assigned())
            {

            
            #line default
            #line hidden
WriteLiteral("            <td style=\"padding-left: 3px\">\r\n                ");

            
            #line 109 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
           Write(this.NavigationLink(pageLink, Model.Pk.ToString(), "Git"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </td>\r\n");

            
            #line 111 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
            }

            
            #line 117 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
             if (showLookUpButton && lookup.Assigned() && lookup.CatalogKey.Assigned())
            {
			    var pageRoutes = null as RouteValueDictionary;
                if (lookup.LookUpRouteDictionary.Count > 0)
                {
                    pageRoutes = new RouteValueDictionary(lookup.LookUpRouteDictionary);
                }
                else
                {
                    pageRoutes = new RouteValueDictionary(lookup.RouteDictionary);
                }
                
                pageRoutes.Add("catalogKey", lookup.CatalogKey);
                pageRoutes.Add("componentType", "nlookup");
                pageRoutes.Add("clientId", id_temp);
                if (lookupScope.Assigned())
                {
                    pageRoutes.Add("lookupScope", lookupScope);
                }
                
                pageRoutes.Add("retcols", lookup.ReturnColumns);
                
                string lookupUrl = Url.Action(lookup.LookUpAction, lookup.LookUpController, pageRoutes);

            
            #line default
            #line hidden
WriteLiteral("            <td style=\"width: 18px; vertical-align: middle\" align=\"center\" class=\"aut" +
"ocompleteButton\">\r\n                ");

            
            #line 140 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
           Write(Html.Dorlevel().ImageLink(lookup.LookUpTitle, Url.NContent("~/Content/newtheme/images/nlookup/lookup.png"), "", true, 16, 16, ViewData["disabled"].NotAssigned(), 99999, "notFocusable", "openLookupWindowFromAutocomplete(this, '"+lookupUrl+"','"+lookup.LookUpTitle+"')"));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </td>\r\n");

            
            #line 142 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"

            }
           

            
            #line 145 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
        
            
            #line default
            #line hidden
            
            #line 145 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
         if (showSummaryButton && lookup.Assigned() && lookup.SummaryAction.Assigned())
        {

            
            #line default
            #line hidden
            
            #line 147 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
              
                var pageRoutes = null as RouteValueDictionary;
                if (lookup.SummaryRouteDictionary.Assigned() && lookup.SummaryRouteDictionary.Count > 0)
                {
                    pageRoutes = new RouteValueDictionary(lookup.SummaryRouteDictionary);
                }
                else
                    pageRoutes = new RouteValueDictionary();

                pageRoutes.Add(lookup.SummaryPkParamName, "SummaryPkParam");
                var summaryLinkTitle = lookup.SummaryTitle.Assigned() ? lookup.SummaryTitle : string.Empty;
                string summaryLink = "return new Dorlevel.Window('" + Url.Action(lookup.SummaryAction, lookup.AutoCompleteController, pageRoutes) + "','" + summaryLinkTitle + "');";
                pageRoutes[lookup.SummaryPkParamName] = Model.Assigned() ? Model.Pk : "SummaryPkParam";
                var summaryUrl = Url.Action(lookup.SummaryAction, lookup.AutoCompleteController, pageRoutes);
            
            #line default
            #line hidden
WriteLiteral("            <td style=\"width: 18px; vertical-align: middle;\" align=\"center\" class=\"" +
"autocompleteButton summary-btn\">\r\n                <input type=\"hidden\" name=\"");

            
            #line 165 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                    Write(id);

            
            #line default
            #line hidden
WriteLiteral("_SummaryLink\" class=\"summary-link-template\" value=\"");

            
            #line 165 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                                           Write(summaryLink);

            
            #line default
            #line hidden
WriteLiteral("\" />\r\n                ");

            
            #line 166 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
           Write(Html.Dorlevel().ImageLink(summaryLinkTitle, Url.NContent("~/Content/newtheme/images/nlookup/ajaxcombobox.png"), summaryUrl, true, 16, 16, Model.Assigned() && Model.Pk.Assigned(), 100000, "notFocusable", null));

            
            #line default
            #line hidden
WriteLiteral("\r\n            </td>\r\n");

            
            #line 168 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
        }
        

            
            #line default
            #line hidden
WriteLiteral("        \r\n\r\n");

            
            #line 171 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
              
                var actions = (List<Dorlevel.Framework.Web.UI.Button>)ViewData["customActions"];
                if (actions != null)
                {
                    foreach (var action in actions)
                    {
            
            #line default
            #line hidden
WriteLiteral(@"                    <td style=""width: 20px; vertical-align: middle"" align=""center"" class=""notFocusable"">
                        <a tabindex=""99999"" style=""vertical-align: middle;"" onclick=""");

            
            #line 178 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                       Write(action.Action);

            
            #line default
            #line hidden
WriteLiteral("\" href=\"javascript:\">\r\n                            <img width=\"16px\" height=\"16px" +
"\" title=\"");

            
            #line 179 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                 Write(action.Text);

            
            #line default
            #line hidden
WriteLiteral("\" src=\"");

            
            #line 179 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                                                                     Write(Url.NContent(action.ImageUrl));

            
            #line default
            #line hidden
WriteLiteral("\">\r\n                        </a>\r\n                    </td>\r\n");

            
            #line 181 "..\..\Views\Shared\EditorTemplates\NLookupDTO.cshtml"
                    }
                }
            
            #line default
            #line hidden
WriteLiteral("    </tr>\r\n</table>\r\n\r\n\r\n");

        }
    }
}
namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Tmpl
{
    #line 1 "..\..\Views\Shared\EditorTemplates\Tmpl\Autocomplete.cshtml"
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Tmpl\Autocomplete.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Tmpl\Autocomplete.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Tmpl\Autocomplete.cshtml"
    using Telerik.Web.Mvc.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Tmpl/Autocomplete.cshtml")]
    public class Autocomplete : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Autocomplete()
        {
        }
        public override void Execute()
        {
            
            #line 8 "..\..\Views\Shared\EditorTemplates\Tmpl\Autocomplete.cshtml"
  
    var model = ViewData["model"] as TemplateModelAutocomplete;

            
            #line default
            #line hidden
WriteLiteral("\r\n{{= ");

            
            #line 11 "..\..\Views\Shared\EditorTemplates\Tmpl\Autocomplete.cshtml"
 Write(model.Name);

            
            #line default
            #line hidden
WriteLiteral(" != null ? ");

            
            #line 11 "..\..\Views\Shared\EditorTemplates\Tmpl\Autocomplete.cshtml"
                                        Write(model.Name);

            
            #line default
            #line hidden
WriteLiteral(".Description : ");

            
            #line 11 "..\..\Views\Shared\EditorTemplates\Tmpl\Autocomplete.cshtml"
                                                                          Write(model.Name);

            
            #line default
            #line hidden
WriteLiteral("Id }}\r\n\r\n");

        }
    }
}
namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Tmpl
{
    #line 1 "..\..\Views\Shared\EditorTemplates\Tmpl\CustomHtml.cshtml"
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Tmpl\CustomHtml.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Tmpl\CustomHtml.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Tmpl\CustomHtml.cshtml"
    using Telerik.Web.Mvc.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Tmpl/CustomHtml.cshtml")]
    public class CustomHtml : System.Web.Mvc.WebViewPage<dynamic>
    {
        public CustomHtml()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 6 "..\..\Views\Shared\EditorTemplates\Tmpl\CustomHtml.cshtml"
  
    var model = ViewData["model"] as TemplateModelCustomHtml;

            
            #line default
            #line hidden
WriteLiteral("\r\n");

WriteLiteral("\r\n");

            
            #line 10 "..\..\Views\Shared\EditorTemplates\Tmpl\CustomHtml.cshtml"
Write(Html.Raw(model.HtmlTmpl));

            
            #line default
            #line hidden
WriteLiteral("\r\n    ");

        }
    }
}
namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Tmpl
{
    #line 1 "..\..\Views\Shared\EditorTemplates\Tmpl\Datetime.cshtml"
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Tmpl\Datetime.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Tmpl\Datetime.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Tmpl\Datetime.cshtml"
    using Telerik.Web.Mvc.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Tmpl/Datetime.cshtml")]
    public class Datetime : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Datetime()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

WriteLiteral("\r\n");

            
            #line 9 "..\..\Views\Shared\EditorTemplates\Tmpl\Datetime.cshtml"
   var model = ViewData["model"] as TemplateModelDateTime;

            
            #line default
            #line hidden
WriteLiteral("{{=  dorlevelCommon.toShortDateString(");

            
            #line 10 "..\..\Views\Shared\EditorTemplates\Tmpl\Datetime.cshtml"
                                                     Write(model.Name);

            
            #line default
            #line hidden
WriteLiteral(") }}");

        }
    }
}
namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Tmpl
{
    #line 1 "..\..\Views\Shared\EditorTemplates\Tmpl\Hidden.cshtml"
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Tmpl\Hidden.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Tmpl\Hidden.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Tmpl\Hidden.cshtml"
    using Telerik.Web.Mvc.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Tmpl/Hidden.cshtml")]
    public class Hidden : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Hidden()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 6 "..\..\Views\Shared\EditorTemplates\Tmpl\Hidden.cshtml"
   var model = ViewData["model"] as TemplateModelHidden;

            
            #line default
            #line hidden
WriteLiteral("\r\n<input type=\"hidden\" id=\"");

            
            #line 8 "..\..\Views\Shared\EditorTemplates\Tmpl\Hidden.cshtml"
          Write(model.Id);

            
            #line default
            #line hidden
WriteLiteral("\" name=\"");

            
            #line 8 "..\..\Views\Shared\EditorTemplates\Tmpl\Hidden.cshtml"
                            Write(model.Name);

            
            #line default
            #line hidden
WriteLiteral("\" value=\"");

            
            #line 8 "..\..\Views\Shared\EditorTemplates\Tmpl\Hidden.cshtml"
                                         Write(model.Model);

            
            #line default
            #line hidden
WriteLiteral("\"\r\n    ");

            
            #line 9 "..\..\Views\Shared\EditorTemplates\Tmpl\Hidden.cshtml"
if (model.ClassForInnerElement != null) { WriteLiteral("class=\""); Write(model.ClassForInnerElement); WriteLiteral("\""); }

            
            #line default
            #line hidden
WriteLiteral("/>\r\n    ");

        }
    }
}
namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Tmpl
{
    #line 1 "..\..\Views\Shared\EditorTemplates\Tmpl\Money.cshtml"
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Tmpl\Money.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Tmpl\Money.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Tmpl\Money.cshtml"
    using Telerik.Web.Mvc.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Tmpl/Money.cshtml")]
    public class Money : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Money()
        {
        }
        public override void Execute()
        {
            
            #line 6 "..\..\Views\Shared\EditorTemplates\Tmpl\Money.cshtml"
  
    var model = ViewData["model"] as TemplateModelMoney;

            
            #line default
            #line hidden
WriteLiteral("{{= dorlevelCommon.toAmount(");

            
            #line 9 "..\..\Views\Shared\EditorTemplates\Tmpl\Money.cshtml"
                                Write(model.Name);

            
            #line default
            #line hidden
WriteLiteral(") }}\r\n");

        }
    }
}
namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Tmpl
{
    #line 1 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyBiCurrency.cshtml"
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyBiCurrency.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyBiCurrency.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyBiCurrency.cshtml"
    using Telerik.Web.Mvc.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Tmpl/MoneyBiCurrency.cshtml")]
    public class MoneyBiCurrency : System.Web.Mvc.WebViewPage<dynamic>
    {
        public MoneyBiCurrency()
        {
        }
        public override void Execute()
        {
            
            #line 6 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyBiCurrency.cshtml"
  
    var model = ViewData["model"] as TemplateModelMoneyBiCurrency;

            
            #line default
            #line hidden
WriteLiteral("<div class=\"moneyDisplay\">\r\n    <label>{{= dorlevelCommon.toAmount(");

            
            #line 9 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyBiCurrency.cshtml"
                              Write(model.Name);

            
            #line default
            #line hidden
WriteLiteral(") }}</label>\r\n</div>\r\n\r\n");

        }
    }
}
namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Tmpl
{
    #line 1 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyDebitCredit.cshtml"
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    
    #line default
    #line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyDebitCredit.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyDebitCredit.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyDebitCredit.cshtml"
    using Telerik.Web.Mvc.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Tmpl/MoneyDebitCredit.cshtml")]
    public class MoneyDebitCredit : System.Web.Mvc.WebViewPage<dynamic>
    {
        public MoneyDebitCredit()
        {
        }
        public override void Execute()
        {
            
            #line 6 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyDebitCredit.cshtml"
  
    var model = ViewData["model"] as TemplateModelMoneyDebitCredit;

            
            #line default
            #line hidden
WriteLiteral("<div class=\"moneyDisplay\">\r\n    <label>{{= dorlevelCommon.toAmount(");

            
            #line 9 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyDebitCredit.cshtml"
                              Write(model.Name);

            
            #line default
            #line hidden
WriteLiteral(".Debit) }}</label>\r\n    <label>{{= dorlevelCommon.toAmount(");

            
            #line 10 "..\..\Views\Shared\EditorTemplates\Tmpl\MoneyDebitCredit.cshtml"
                              Write(model.Name);

            
            #line default
            #line hidden
WriteLiteral(".Credit) }}</label>\r\n</div>");

        }
    }
}
#pragma warning restore 1591
