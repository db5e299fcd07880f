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
    using Dorlevel.Framework.Core.Helpers;
    
    #line 1 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
using Dorlevel.Framework.Scripts.Javascript.Types;

#line default
#line hidden
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
using Dorlevel.Framework.Web.Mvc.Razor;

#line default
#line hidden
    using Dorlevel.Framework.Web.Mvc.Razor.Script;
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
using Dorlevel.Framework.Web.Scripts;

#line default
#line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
using Telerik.Web.Mvc.Infrastructure;

#line default
#line hidden
    
    #line 5 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
using Dorlevel.Framework.Entity.NDS;

#line default
#line hidden
    
    #line 6 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
using Dorlevel.Framework.Web.Transaction;

#line default
#line hidden
    using Telerik.Web.Mvc.UI.Fluent;
    
    #line 8 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;

#line default
#line hidden
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.Extensions;
    using Telerik.Web.Mvc.Grid;
    using Telerik.Web.Mvc.Infrastructure;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.APISupport;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Editor/Numeric.cshtml")]
    public class Numeric : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Numeric()
        {
        }
        public override void Execute()
        {
            
            #line 11 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
  
    TemplateModelNumericBox model = (TemplateModelNumericBox)ViewData["model"];

#line default
#line hidden

WriteLiteral("\r\n<input type=\"text\" id=\"");

            
            #line 14 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
        Write(model.Id);

#line default
#line hidden
WriteLiteral("\" name=\"");

            
            #line 14 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
                           Write(model.Name);

#line default
#line hidden
WriteLiteral("\" value=\"");

            
            #line 14 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
                                              Write(model.Model);

#line default
#line hidden
WriteLiteral("\"\r\n        class=\"nWidget nNumericBox ");

            
            #line 15 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
                                Write(model.ClassForInnerElement ?? string.Empty);

#line default
#line hidden
WriteLiteral("\" \r\n        nds=\"");

            
            #line 16 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
        Write(this.GetNDS(model.NdsType));

#line default
#line hidden
WriteLiteral("\" ds=\"");

            
            #line 16 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
                                  Write(FormatingHelper.GetDecimalSeparator());

#line default
#line hidden
WriteLiteral("\"\r\n    ");

            
            #line 17 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
Write(model.MethodToExecuteOnChange == null ? "" : "onchange=" + model.MethodToExecuteOnChange);

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 18 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
if (model.WaterMark != null) { WriteLiteral("placeHolder=\""); Write(model.WaterMark); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 19 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
if (model.DataOriginalTitle != null) { WriteLiteral("data-original-title=\""); Write(model.DataOriginalTitle); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 20 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
if (model.DataContent != null) { WriteLiteral("data-content=\""); Write(model.DataContent); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 21 "..\..\Views\Shared\EditorTemplates\Editor\Numeric.cshtml"
Write(model.IsDisabled ? "disabled" : "");

#line default
#line hidden
WriteLiteral("\r\n    />");

        }
    }
}
#pragma warning restore 1591
