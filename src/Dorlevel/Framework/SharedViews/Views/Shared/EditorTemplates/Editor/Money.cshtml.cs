#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Editor
{
    using Dorlevel.Common.Products.Enums;
    using Dorlevel.Common.Products.Types;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.UI;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    #line hidden
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Editor/Money.cshtml")]
    public class Money : System.Web.Mvc.WebViewPage<object>
    {
        public Money()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 16 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
  
    TemplateModelMoney model = (TemplateModelMoney) ViewData["model"];
    Dorlevel.Common.Products.Types.Money value = (Dorlevel.Common.Products.Types.Money) model.Model;

#line default
#line hidden
WriteLiteral("<div id=\"");

            
            #line 20 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
      Write(model.Id);

#line default
#line hidden
WriteLiteral("\" name=\"");

            
            #line 20 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
                  Write(model.Name);

#line default
#line hidden
WriteLiteral("\"\r\n    ");

            
            #line 21 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
Write(model.MethodToExecuteOnChange == null ? "" : "onchangemethod=" + model.MethodToExecuteOnChange);

#line default
#line hidden
WriteLiteral("\r\n    class=\"money ");

            
            #line 22 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
             Write(model.ClassForWrapperElement);

#line default
#line hidden
WriteLiteral("\"\r\n    ");

            
            #line 23 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
Write(model.IsDisabled ? "disabled" : "");

#line default
#line hidden
WriteLiteral(">\r\n\r\n    ");

            
            #line 25 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
Write(Html.EditorFor(x => value.Value, Template.TextBox.ToString(),
        new
        {
            name       = model.Name + ".Value",
            id         = model.Id   + "_Value",
            @class     = "firstValue " + model.ClassForInnerElement,
            ndsType    = model.NdsType
        }));

#line default
#line hidden
WriteLiteral("\r\n\r\n");

            
            #line 34 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
    
    if (!model.IsCurrencyApplicable)
    {

#line default
#line hidden
WriteLiteral("        <input type=\"hidden\" name=\"");

            
            #line 37 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
                                       Write(model.Name);

#line default
#line hidden
WriteLiteral(".Currency\" id=\"");

            
            #line 37 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
                                                              Write(model.Id);

#line default
#line hidden
WriteLiteral("_Currency\" value=\"");

            
            #line 37 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
                                                                                           Write(ECurrency.OtherCurrencies.ToInt());

#line default
#line hidden
WriteLiteral("\" class=\"currency\" />\r\n");

            
            #line 38 "..\..\Views\Shared\EditorTemplates\Editor\Money.cshtml"
    }

#line default
#line hidden
WriteLiteral("</div>\r\n");

        }
    }
}
#pragma warning restore 1591
