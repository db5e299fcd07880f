namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Dorlevel.Framework.Entity;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.UI.HtmlControls;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Mvc;
    using System.Web.Routing;
    using Dorlevel.Framework.DTO;
    using Dorlevel.Framework.Web.UI;
    using Dorlevel.Framework.Utils.Extensions;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/NLookupEntity.cshtml")]
    public class _Views_Shared_EditorTemplates_NLookupEntity_cshtml : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Entity.NLookupEntity>
    {
        public _Views_Shared_EditorTemplates_NLookupEntity_cshtml()
        {
        }
        public override void Execute()
        {

    object _style = ViewData["style"] ?? string.Empty;
    int _width = ViewData["width"].Assigned() && Convert.ToInt32(ViewData["width"]) > 0 ? Convert.ToInt32(ViewData["width"]) : 160;
    int _inputWidth = _width - 20;
    _style = _style + " width:" + _width + "px;";
    object _lookupScope = ViewData["lookupScope"] ?? string.Empty;
    object _fieldId = ViewData["id"] ?? ViewData.TemplateInfo.GetFullHtmlFieldId(string.Empty);
    object _fieldName = ViewData["name"] ?? ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty);
    bool _useSingleField = ViewData["usesinglefield"] != null;
    object descriptionIdForAccess = _useSingleField ? _fieldId : _fieldId + "_Description";
    object descriptionName = _useSingleField ? _fieldName : _fieldName + ".Description";
    string _parentFieldId = ViewData["parentFieldId"].Assigned() ? "parentFieldId=" + ViewData["parentFieldId"] : string.Empty;
    object _showCountInfo = ViewData["showCountInfo"] ?? true;
    if (ViewData["inputLabel"].Assigned())
    {
        object _cssClass = ViewData["class"] ?? string.Empty;
        _cssClass = _cssClass + " inputLabel";
        ViewData["class"] = _cssClass;
    }
    bool _showLookUpButton = ViewData["showLookUpButton"].Assigned() ? (bool)ViewData["showLookUpButton"] : true;
    bool _showSummaryButton = ViewData["showSummaryButton"].Assigned() ? (bool)ViewData["showSummaryButton"] : true;
    LookUpDefinition _look = this.GetLookUpDefinition();
    PageLinkDefinition _pageLinkDefinition = this.GetPageLinkDefinition();
    if (_look.NotAssigned())
    {
        var _metaData = this.GetPropertyMetaData();
        if (_metaData.Assigned())
        {
            _look = _metaData.LookUp;
            if (_pageLinkDefinition.NotAssigned())
            {
                _pageLinkDefinition = _metaData.PageLink;
            }
        }
    }
    string _autoUrl = "";
    bool _codeIsInteger = false;
    bool _usesIdField = false;
    if (_look.Assigned())
    {
        string _autoCompleteController = _look.AutoCompleteController;
        string _autoCompleteAction = _look.AutoCompleteAction;
        RouteValueDictionary _routeValues = _look.RouteDictionary;
        _autoUrl = Url.Action(_autoCompleteAction, _autoCompleteController, _routeValues);
        _codeIsInteger = _look.CodeIsInteger;
        if (_look.SummaryPkParamName == "Id")
        {
            _usesIdField = true;
        }
    }
    if (_autoUrl == "" && ViewData["url"].Assigned())
    {
        _autoUrl = ViewData["url"].ToString();
    }
    string _codeViewValue = "";
    if (Model is IdStrCodeNameEntity)
    {
        _codeViewValue = Model.Pk.ToString();
        _usesIdField = true;
    }
    else if (Model is IdCodeNameEntity)
    {
        if ((Model as IdCodeNameEntity).Code > 0 && Model.Description.Assigned())
        {
            _codeViewValue = Model.Pk.ToString();
        }
        else
        {
            _codeViewValue = "";
        }
    }
    else if (Model != null && Model.Pk.Assigned())
    {
        _codeViewValue = Model.Pk.ToString();
    }
    else if (_codeIsInteger)
    {
        _codeViewValue = "";
    }

WriteLiteral("<table cellpadding=\"0\" cellspacing=\"0\" class=\"tdAutocompleteWrapper\" id=\"");

              Write(_fieldId);

              WriteLiteral("_Wrapper\">\r\n    <tr>\r\n        <td>\r\n            <div class=\"nAutocompleteWrapper ");

                                                                Write(ViewData["extraclass"]);

WriteLiteral("\" style=\"");

                                                                                         Write(_style);

WriteLiteral("\">\r\n                <input type=\"text\" class=\"nAutocomplete ");

                                                                        Write(ViewData["class"]);

WriteLiteral("\" autocomplete=\"off\"\r\n                    onchangemethod=\"");

                                                                        Write(ViewData["onchange"] ?? string.Empty);

WriteLiteral("\" style=\"width:");

                                                                                                             Write(_inputWidth);

WriteLiteral("px\"\r\n                    data=\"");

                                                                                     Write(_autoUrl);

WriteLiteral("\" ");

                                                                                                 Write(_parentFieldId);

WriteLiteral(" onAlternativeKeyExit=\"");

                                                                                                                  Write(ViewData["onAlternativeKeyExit"] ?? string.Empty);

WriteLiteral("\"\r\n                    codeIsInteger=\"");

                                                                        Write(_usesIdField ? 2 : Convert.ToInt32(_codeIsInteger));

WriteLiteral("\"\r\n                    name=\"");

                                                                     Write(descriptionName);

WriteLiteral("\" id=\"");

                                                                                                                                           Write(descriptionIdForAccess);

WriteLiteral("\" value=\"");

                                                                                                                                                                         Write(Model == null ? "" : Model.Description);

WriteLiteral("\"\r\n                    ");

                                                                    Write(ViewData["tabIndex"].NotAssigned() || ViewData["tabIndex"].ToString() == "0" ? "" : "tabIndex=" + ViewData["tabIndex"]);

WriteLiteral("        \r\n                    ");

                                                                    Write(ViewData["disabled"].NotAssigned() ? "" : " disabled ");

WriteLiteral(" \r\n                    inputLabel=\"");

                                                                        Write(ViewData["inputLabel"] ?? string.Empty);

WriteLiteral("\" showCountInfo=\"");

                                                                                                               Write(_showCountInfo);

WriteLiteral("\"/>\r\n                <input type=\"hidden\" id=\"");

                                                                 Write(_fieldId);

WriteLiteral("_Code\" name=\"");

                                                                                            Write(_fieldName);

WriteLiteral(".Code\" value=\"");

                                                                                                                   Write(Model != null ? Model.Pk : (_codeIsInteger ? "0" : ""));

WriteLiteral("\"/>\r\n                \r\n\r\n\r\n");


                if (_codeIsInteger)
                {
WriteLiteral("                    <input type=\"hidden\" id=\"");

                                                         Write(_fieldId);

WriteLiteral("Id\" name=\"");

                                                                          Write(_fieldName);

WriteLiteral("Id\" value=\"");

                                                                                              Write(_codeViewValue);

WriteLiteral("\"/>\r\n");

                }
                else
                {
WriteLiteral("                    <input type=\"hidden\" id=\"");

                                                         Write(_fieldId);

WriteLiteral("Code\" name=\"");

                                                                             Write(_fieldName);

WriteLiteral("Code\" value=\"");

                                                                                                Write(_codeViewValue);

WriteLiteral("\"/>                    \r\n");

                }

WriteLiteral("\r\n                <input type=\"hidden\" id=\"");

                                                 Write(_fieldId);

WriteLiteral("_Name\" name=\"");

                                                                                 Write(_fieldName);

WriteLiteral(".Name\" value=\"");

                                                                                                      Write(Model == null ? "" : Model.Name);

WriteLiteral("\"/>\r\n");


                if (_codeIsInteger)
                {
WriteLiteral("                   <input type=\"hidden\" id=\"");

                                                         Write(_fieldId);

WriteLiteral("Code\" name=\"");

                                                                             Write(_fieldName);

WriteLiteral("Code\" value=\"");

                                                                                                Write(Model != null ? (Model.Pk == "0" ? "" : Model.Pk) : "");

WriteLiteral("\"/>\r\n");

                }

WriteLiteral("\r\n");


                if (_usesIdField)
                {
WriteLiteral("                    <input type=\"hidden\" id=\"");

                                                         Write(_fieldId);

WriteLiteral("_Id\" name=\"");

                                                                            Write(_fieldName);

WriteLiteral(".Id\" value=\"");

                                                                                           Write(_codeViewValue);

WriteLiteral("\"/>\r\n");


WriteLiteral("                    <input type=\"hidden\" id=\"");

                                                         Write(_fieldId);

WriteLiteral("Id\" name=\"");

                                                                           Write(_fieldName);

WriteLiteral("Id\" value=\"");

                                                                                              Write(_codeViewValue);

WriteLiteral("\"/>\r\n");

                }

WriteLiteral("            </div>\r\n        </td>\r\n");


        if (Model != null && Model.Pk.Assigned() && _pageLinkDefinition.Assigned())
        {
WriteLiteral("            <td style=\"padding-left: 3px\">\r\n                ");

                                              Write(this.NavigationLink(_pageLinkDefinition, Model.Pk.ToString(), "Git"));

WriteLiteral("\r\n            </td>\r\n");

        }

        if (_showLookUpButton && _look.Assigned() && _look.CatalogKey.Assigned())
        {
            RouteValueDictionary _lookupRoute = null;
            if (_look.LookUpRouteDictionary.Count > 0)
            {
                _lookupRoute = new RouteValueDictionary((IDictionary<string, object>)_look.LookUpRouteDictionary);
            }
            else
            {
                _lookupRoute = new RouteValueDictionary((IDictionary<string, object>)_look.RouteDictionary);
            }
            _lookupRoute.Add("catalogKey", _look.CatalogKey);
            _lookupRoute.Add("componentType", "nlookup");
            _lookupRoute.Add("clientId", descriptionIdForAccess);
            if (_lookupScope.Assigned())
            {
                _lookupRoute.Add("lookupScope", _lookupScope);
            }
            _lookupRoute.Add("retcols", _look.ReturnColumns);
            string _lookupUrl = Url.Action(_look.LookUpAction, _look.LookUpController, _lookupRoute);

WriteLiteral("            <td style=\"width: 18px; vertical-align: middle\" align=\"center\" class=\"autocompleteButton\">\r\n                ");

           Write(Html.Dorlevel().ImageLink(_look.LookUpTitle,
                        Url.NContent("~/Content/newtheme/images/nlookup/lookup.png"), "", true, 16, 16,
                        ViewData["disabled"].NotAssigned(), 99999, "notFocusable",
                        "openLookupWindowFromAutocomplete(this, '" + _lookupUrl + "','" + _look.LookUpTitle + "')"));

WriteLiteral("\r\n            </td>\r\n");

        }

        if (_showSummaryButton && _look.Assigned() && _look.SummaryAction.Assigned())
        {
            RouteValueDictionary _summaryRoute = null;
            if (_look.SummaryRouteDictionary.Assigned() && _look.SummaryRouteDictionary.Count > 0)
            {
                _summaryRoute = new RouteValueDictionary((IDictionary<string, object>)_look.SummaryRouteDictionary);
            }
            else
            {
                _summaryRoute = new RouteValueDictionary();
            }
            _summaryRoute.Add(_look.SummaryPkParamName, "SummaryPkParam");
            string _fsummaryTitle = _look.SummaryTitle.Assigned() ? _look.SummaryTitle : string.Empty;
            string _summaryLink = "return new Dorlevel.Window('" + Url.Action(_look.SummaryAction, _look.AutoCompleteController, _summaryRoute) + "','" + _fsummaryTitle + "');";
            _summaryRoute[_look.SummaryPkParamName] = Model.Assigned() ? (object)Model.Pk : "SummaryPkParam";
            string _summaryUrl = Url.Action(_look.SummaryAction, _look.AutoCompleteController, _summaryRoute);

WriteLiteral("            <td style=\"width: 18px; vertical-align: middle;\" align=\"center\" class=\"autocomp" +
"leteButton summary-btn\">\r\n                <input type=\"hidden\" name=\"");

                                                     Write(_fieldId);

WriteLiteral("_SummaryLink\" class=\"summary-link-template\" value=\"");

                                                                                                              Write(_summaryLink);

WriteLiteral("\" />\r\n                ");

           Write(Html.Dorlevel().ImageLink(_fsummaryTitle,
                        Url.NContent("~/Content/newtheme/images/nlookup/ajaxcombobox.png"), _summaryUrl, true, 16, 16, Model.Assigned() && Model.Pk.Assigned(), 100000, "notFocusable", null));

WriteLiteral("\r\n            </td>\r\n");

        }

WriteLiteral("        \r\n\r\n");

            List<Dorlevel.Framework.Web.UI.Button> _customActions = (List<Dorlevel.Framework.Web.UI.Button>)ViewData["customActions"];
            if (_customActions != null)
            {
                foreach (Dorlevel.Framework.Web.UI.Button _action in _customActions)
                {
WriteLiteral("                    <td style=\"width: 20px; vertical-align: middle\" align=\"center\" class=\"notFocusable\">\r\n                        <a tabindex=\"99999\" style=\"vertical-align: middle;\" onclick=\"");

                    Write(_action.Action);

WriteLiteral("\" href=\"javascript:\">\r\n                            <img width=\"16px\" height=\"16px\" title=\"");

                    Write(_action.Text);

WriteLiteral("\" src=\"");

                    Write(Url.NContent(_action.ImageUrl));

WriteLiteral("\">\r\n                        </a>\r\n                    </td>\r\n");

                }
            }
            
WriteLiteral("    </tr>\r\n</table>\r\n\r\n\r\n");

        }
    }
}
