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
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.Common.Enums;
    using Dorlevel.Framework.Common.Api;
    using Dorlevel.Framework.Common;
    using Dorlevel.Framework.Core.ClientServices;
    using Dorlevel.Framework.Core.Exceptions;
    using Dorlevel.Framework.Core.Helpers;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.Hr;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Entity.Success;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Common.Data;
    
    #line 1 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
using Dorlevel.Framework.Web.Mvc.Razor;

#line default
#line hidden
    using Dorlevel.Framework.Web.Mvc.Razor.Script;
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
using Dorlevel.Framework.Scripts.Javascript.Types;

#line default
#line hidden
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
using Dorlevel.Framework.Web.Scripts;

#line default
#line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
using Telerik.Web.Mvc.Infrastructure;

#line default
#line hidden
    
    #line 5 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
using Dorlevel.Framework.Web.Resource;

#line default
#line hidden
    
    #line 6 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
using Dorlevel.Reporting.Engine;

#line default
#line hidden
    
    #line 7 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
using Dorlevel.Framework.Entity.NDS;

#line default
#line hidden
    using Telerik.Web.Mvc.UI.Fluent;
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.Extensions;
    using Telerik.Web.Mvc.Grid;
    using Telerik.Web.Mvc.Infrastructure;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.APISupport;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Editor/Textbox.cshtml")]
    public class Textbox : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Textbox()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 14 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"

#line default
#line hidden

            
            #line 16 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
   

    Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels.TemplateModelTextBoxLike model = (Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels.TemplateModelTextBoxLike)ViewData["model"];

#line default
#line hidden

WriteLiteral("\r\n\r\n<input type=\"text\" id=\"");

            
            #line 31 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
        Write(model.Id);

#line default
#line hidden
WriteLiteral("\" name=\"");

            
            #line 31 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
                           Write(model.Name);

#line default
#line hidden
WriteLiteral("\" value=\"");

            
            #line 31 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
                                              Write(model.Model);

#line default
#line hidden
WriteLiteral("\"\r\n    ");

            
            #line 32 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
if (model.ClassForInnerElement != null) { WriteLiteral("class=\""); Write(model.ClassForInnerElement); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 33 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
if (model.MethodToExecuteOnChange != null) { WriteLiteral("onchange=\""); Write(model.MethodToExecuteOnChange); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 34 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
if (model.WaterMark != null) { WriteLiteral("placeHolder=\""); Write(model.WaterMark); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 35 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
if (model.DataOriginalTitle != null) { WriteLiteral("data-original-title=\""); Write(model.DataOriginalTitle); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 36 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
if (model.DataContent != null) { WriteLiteral("data-content=\""); Write(model.DataContent); WriteLiteral("\""); }

#line default
#line hidden
WriteLiteral("\r\n    ");

            
            #line 37 "..\..\Views\Shared\EditorTemplates\Editor\Textbox.cshtml"
Write(model.IsDisabled ? "disabled" : "");

#line default
#line hidden
WriteLiteral("\r\n    />\r\n    ");

        }
    }
}
#pragma warning restore 1591
