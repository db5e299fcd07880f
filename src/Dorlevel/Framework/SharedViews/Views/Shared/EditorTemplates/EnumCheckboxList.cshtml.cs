#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line 2 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    using System.Linq;
    using System.CodeDom.Compiler;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    
    #line 4 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
    using Dorlevel.Framework.Entity;
    
    #line default
    #line hidden
    
    #line 1 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
    using Dorlevel.Framework.Resource;
    
    #line default
    #line hidden
    
    #line 3 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
    using Dorlevel.Framework.Utils.Extensions;
    
    #line default
    #line hidden
    
    #line 6 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
    using Telerik.Web.Mvc.UI;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/EnumCheckboxList.cshtml")]
    public class EnumCheckboxList : System.Web.Mvc.WebViewPage<System.Enum>
    {
public EnumCheckboxList()
        {
        }
public override void Execute()
{
WriteLiteral("\r\n");

            
            #line 8 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
  
    int selected = (Model != null ? Model.ToInt() : -1);

    string fullName = ViewData.TemplateInfo.GetFullHtmlFieldId(string.Empty);

    fullName = fullName + "_CheckList";

    SelectList selectDataList = ViewData["selectListData"] as SelectList;
    if(selectDataList.NotAssigned())
    {
        var enumVals = new List<SelectListItem>();                      

        var enumValues = from x in System.Enum.GetValues(ViewData.ModelMetadata.ModelType.ToType()).Cast<System.Enum>()
                            orderby NLanguageResource.Translate(x) ascending
                            select x;                    

        enumVals.AddRange(enumValues.Select(e => new {e ,val= e.ToInt()}).Select(a => new SelectListItem
        {
            Text = NLanguageResource.Translate(a.e),
            Value = a.val.ToString()
        }).ToList());

        selectDataList = new SelectList(enumVals, "Value", "Text", selected);
    }
    else
    {
        selectDataList = new SelectList(selectDataList.Items, "Value", "Text", selected);
    }

#line default
#line hidden
WriteLiteral("<table class=\"checkList\" id=\"");

            
            #line 33 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
    Write(fullName);

#line default
#line hidden
WriteLiteral("\">\r\n    <tr>\r\n");

            
            #line 39 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
        foreach (SelectListItem item in selectDataList)
        {

#line default
#line hidden
WriteLiteral("            <td>\r\n");

            
            #line 42 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
           Write(Html.CheckBox("", item.Selected, new {value=item.Value }));

            
            #line default
            #line hidden

            
            #line 43 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
           Write(Html.Label(item.Text));

            
            #line default
            #line hidden
WriteLiteral("            </td>\r\n");

            
            #line 45 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EnumCheckboxList.cshtml"
        }
    

#line default
#line hidden
WriteLiteral("    </tr>\r\n</table>\r\n");

        }
    }
}

#pragma warning restore 1591
