#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line 2 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Telerik.Web.Mvc.UI;
    using System.CodeDom.Compiler;
    
    #line 3 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
    using Dorlevel.Framework.Utils.Extensions;
    
    #line default
    #line hidden
    
    #line 4 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 5 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
    using Dorlevel.Framework.Web;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/DropDownList.cshtml")]
    public class DropDownList : System.Web.Mvc.WebViewPage<object>
    {
public DropDownList()
        {}
public override void Execute()
{
            
            #line 7 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
   
    SelectList selectDataList = ViewData["selectListData"] as SelectList;
    
    LookUpDefinition lookUpDef = this.GetLookUpDefinition();

    if (selectDataList.NotAssigned() && lookUpDef.Assigned())
    {
        selectDataList = new SelectList(
            SelectionDataProvider.GetData(lookUpDef.CatalogKey),
            lookUpDef.DataValueField,
            lookUpDef.DataTextField
            );
    }

    object style = ViewData["style"] ?? string.Empty;
    int width = ViewData["width"].Assigned() && Convert.ToInt32(ViewData["width"])>0 ? Convert.ToInt32(ViewData["width"]):160 ;
    style = style + " width:" + width + "px;";

    var dropDown = Html.Telerik().DropDownListFor(m => m);
    dropDown.HtmlAttributes(new
    {
        style = style,
        @class = ViewData["class"] ?? string.Empty
    });

    if (selectDataList.Assigned())
    {
        dropDown.BindTo((IEnumerable<SelectListItem>)selectDataList);
    }

    if (ViewData["onChange"].Assigned())
    {
        dropDown.ClientEvents(a => a.OnChange(ViewData["onChange"].ToString()));
    }

    if (ViewData["disabled"].Assigned())
    {
        dropDown.Enable(false);
    }

    string fullName = ViewData.TemplateInfo.GetFullHtmlFieldId(string.Empty);

#line default
#line hidden
WriteLiteral("<table cellpadding=\"0\" cellspacing=\"0\" class=\"controlWrapper\">\r\n    <tr>\r\n        <td>");

            
            #line 45 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
        Write(dropDown);

#line default
#line hidden
WriteLiteral("\r\n        </td>\r\n");

            
            #line 59 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
    if (ViewData["disabled"].NotAssigned() && lookUpDef.Assigned() && lookUpDef.Edit && lookUpDef.CatalogKey.Assigned())
    {

#line default
#line hidden
WriteLiteral("            <td valign=\"middle\">\r\n                ");

            
            #line 61 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
            Write(Html.Dorlevel().ImageLink("Rehber", Url.NContent("~/Content/images/copy.png"), Url.Action("LookUp", "../Common/CodeName", new { CatalogKey = lookUpDef.CatalogKey, viewType = "dropdown", FullName = fullName })));

#line default
#line hidden
WriteLiteral("\r\n            </td>\r\n");

            
            #line 63 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
    }

#line default
#line hidden

            
            #line 64 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
    if (ViewData["disabled"].NotAssigned() && lookUpDef.Assigned() && lookUpDef.Edit && lookUpDef.CatalogKey.Assigned())
    {

#line default
#line hidden
WriteLiteral("            <td valign=\"middle\">\r\n                ");

            
            #line 66 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
                Write(Html.Dorlevel().ImageLink("Yeni ekle", Url.NContent("~/Content/images/add.png"), Url.Action("CustomAdd", "../Common/CodeName", new { CatalogKey = lookUpDef.CatalogKey })));

#line default
#line hidden
WriteLiteral("\r\n            </td>\r\n");

            
            #line 68 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\DropDownList.cshtml"
    }

#line default
#line hidden
WriteLiteral("    </tr>\r\n</table>\r\n");

        }
    }
}

#pragma warning restore 1591
