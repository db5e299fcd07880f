#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Editor
{
    using System.Security.Policy;
    using System.Web;
    using System.Diagnostics.CodeAnalysis;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Scripts.Javascript.Types;
    using Dorlevel.Framework.Web.Auth;
    using Dorlevel.Framework.Web.DataAnnotations;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Mvc.Controls;
    using Dorlevel.Framework.Web.Mvc.Controls.Editors;
    using Dorlevel.Framework.Web.Mvc.Controls.Extensions;
    using Dorlevel.Framework.Web.Mvc.Extensions;
    using Dorlevel.Framework.Web.Mvc.Grid;
    using Dorlevel.Framework.Web.Mvc.Infrastructure;
    using Dorlevel.Framework.Web.Mvc.Infrastructure.Contracts;
    using Dorlevel.Framework.Web.Resource;
    using Dorlevel.Framework.Web.Scripts;
    using Dorlevel.Framework.Web.Security;
    using Dorlevel.Framework.Web.Transaction;
    using Dorlevel.Framework.Web.TransactionState;
    using Dorlevel.Framework.DTO.TransactionMessageBox;
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Async;
    using System.Web.Mvc.Html;
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.Extensions;
    using Telerik.Web.Mvc.Grid;
    using Telerik.Web.Mvc.Infrastructure;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.APISupport;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Editor/SelectList.cshtml")]
    public class SelectList : System.Web.Mvc.WebViewPage<dynamic>
    {
        public SelectList()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 14 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"

#line default
#line hidden

            
            #line 16 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
  
    TemplateModelSelectList model = (TemplateModelSelectList)ViewData["model"];
    string selectedItem = (model.Model ?? 0).ToString();

#line default
#line hidden

WriteLiteral("\r\n<select id=\"");

            
            #line 19 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
    Write(model.Id);

#line default
#line hidden
WriteLiteral("\" name=\"");

            
            #line 19 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
                       Write(model.Name);

#line default
#line hidden
WriteLiteral("\" ");

            
            #line 19 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
                                     Write(model.IsMultiSelect ? "multiple=\"multiple\"" : string.Empty);

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 20 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
Write(model.ClassForInnerElement == null ? new HtmlString("") : new HtmlString("class=\"" + HttpUtility.HtmlEncode(model.ClassForInnerElement) + "\""));

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 21 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
Write(model.MethodToExecuteOnChange == null ? "" : "onchangemethod=" + model.MethodToExecuteOnChange);

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 22 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
Write(model.DataOriginalTitle == null ? new HtmlString("") : new HtmlString("data-original-title=\"" + HttpUtility.HtmlEncode(model.DataOriginalTitle) + "\""));

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 23 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
Write(model.DataContent == null ? new HtmlString("") : new HtmlString("data-content=\"" + HttpUtility.HtmlEncode(model.DataContent) + "\""));

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 24 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
Write(model.IsDisabled ? "disabled" : "");

#line default
#line hidden
WriteLiteral(">\r\n    \r\n");

            
            #line 26 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
    var multiSelectList = (MultiSelectList)model.DataSource;
    foreach (SelectListItem item in multiSelectList)
    {

#line default
#line hidden
WriteLiteral("        <option value=\"");

            
            #line 29 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
                 Write(item.Value);

#line default
#line hidden
WriteLiteral("\" ");

            
            #line 29 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
                              Write(item.Value == selectedItem ? "selected" : string.Empty);

#line default
#line hidden
WriteLiteral(">");

            
            #line 29 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
                                                                                         Write(item.Text);

#line default
#line hidden
WriteLiteral("</option>\r\n");

            
            #line 30 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
    }

#line default
#line hidden
WriteLiteral("</select>\r\n\r\n");

            
            #line 33 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
    if (model.IsMultiSelect)
    {

#line default
#line hidden
WriteLiteral("        <br/>\r\n");

WriteLiteral("        <a href=\"#\" onclick=\"dorlevelUiCommon.selectAllMultiselect(this)\">Tümünü Seç</a>\r\n");

WriteLiteral("        <a href=\"#\" onclick=\"dorlevelUiCommon.removeAllMultiselect(this)\" style=\"float:right\">Tümünü Kaldır</a>\r\n");

            
            #line 36 "..\..\Views\Shared\EditorTemplates\Editor\SelectList.cshtml"
    }

#line default
#line hidden

        }
    }
}
#pragma warning restore 1591
