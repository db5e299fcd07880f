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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Editor/MoneyBiCurrency.cshtml")]
    public class MoneyBiCurrency : System.Web.Mvc.WebViewPage<object>
    {
        public MoneyBiCurrency()
        {
        }
        public override void Execute()
        {
            
            #line 16 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
  
    TemplateModelMoneyBiCurrency           model    = (TemplateModelMoneyBiCurrency)    ViewData["model"];
    Dorlevel.Common.Products.Types.MoneyDebitCredit value    = (Dorlevel.Common.Products.Types.MoneyDebitCredit) model.Model;
    string                                 currency = ECurrency.OtherCurrencies.ToString();

#line default
#line hidden
WriteLiteral("<div id=\"");

            
            #line 20 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
           Write(model.Id);

#line default
#line hidden
WriteLiteral("\" name=\"");

            
            #line 20 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
                       Write(model.Name);

#line default
#line hidden
WriteLiteral("\"\r\n        ");

            
            #line 21 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
   Write(model.MethodToExecuteOnChange == null ? "" : "onchangemethod=" + model.MethodToExecuteOnChange);

#line default
#line hidden
WriteLiteral("\r\n        class=\"moneyBiCurrency ");

            
            #line 22 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
                      Write(model.ClassForWrapperElement);

#line default
#line hidden
WriteLiteral("\"\r\n        ");

            
            #line 23 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
   Write(model.IsDisabled ? "disabled" : "");

#line default
#line hidden
WriteLiteral(">\r\n\r\n");

            
            #line 25 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
    
    if (!model.IsCurrencyApplicable)
    {

#line default
#line hidden
WriteLiteral("            <input type=\"hidden\" name=\"");

            
            #line 28 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
                                       Write(model.Name);

#line default
#line hidden
WriteLiteral(".Value\"    id=\"");

            
            #line 28 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
                                                     Write(model.Id);

#line default
#line hidden
WriteLiteral("_Value\"      value=\"");

            
            #line 28 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
                                                                                          Write(value.Assigned() ? value.Value : 0);

#line default
#line hidden
WriteLiteral("\" class=\"firstValue nNumericBox\" nds=\"");

            
            #line 28 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
                                                                                                                               Write(this.GetNDS(model.NdsType));

#line default
#line hidden
WriteLiteral("\"  />\r\n");

WriteLiteral("            <input type=\"hidden\" name=\"");

            
            #line 29 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
                                       Write(model.Name);

#line default
#line hidden
WriteLiteral(".Currency\" id=\"");

            
            #line 29 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
                                                        Write(model.Id  );

#line default
#line hidden
WriteLiteral("_Currency\"   value=\"1\" class=\"currency\" />\r\n");

            
            #line 30 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
    }

#line default
#line hidden
WriteLiteral("        \r\n    ");

            
            #line 33 "..\..\Views\Shared\EditorTemplates\Editor\MoneyBiCurrency.cshtml"
Write(Html.EditorFor(x => value.SecondValue, Template.TextBox.ToString(),
        new
        {
            name       = model.Name + ".SecondValue",
            id         = model.Id   + "_SecondValue",
            @class     = "secondValue",
            ndsType    = model.NdsType,
            readOnly   = currency
        }));

#line default
#line hidden
WriteLiteral("\r\n\r\n</div>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
