#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates.Editor
{
    using Dorlevel.Reporting.Engine;
    using Dorlevel.Reporting.Engine.Extensions;
    
    #line 1 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"

#line default
#line hidden
    using System.Security.Policy;
    using System.Web;
    using System.Diagnostics.CodeAnalysis;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc.Html;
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
    using Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels;
    using Dorlevel.Common.Products.Enums;
    using Dorlevel.Common.Products.Types;
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
using Dorlevel.Framework.Web.Mvc.Razor.Script;

#line default
#line hidden
    using Dorlevel.Framework.Web.Mvc.Razor.Script;
    
    #line 3 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
using Dorlevel.Framework.Web.Mvc.Razor;

#line default
#line hidden
    
    #line 4 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
using Dorlevel.Framework.Scripts.Javascript.Types;

#line default
#line hidden
    
    #line 5 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
using Dorlevel.Framework.Web.Scripts;

#line default
#line hidden
    
    #line 6 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
using Telerik.Web.Mvc.Infrastructure;

#line default
#line hidden
    
    #line 7 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
using Dorlevel.Framework.Entity.NDS;

#line default
#line hidden
    
    #line 8 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
using Dorlevel.Framework.Web.Transaction;

#line default
#line hidden
    using Telerik.Web.Mvc.UI.Fluent;
    
    #line 10 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
using Dorlevel.Reporting.Engine;

#line default
#line hidden
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.Extensions;
    using Telerik.Web.Mvc.Grid;
    using Telerik.Web.Mvc.Infrastructure;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.APISupport;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Editor/MoneyDebitCredit.cshtml")]
    public class MoneyDebitCredit : System.Web.Mvc.WebViewPage<dynamic>
    {
        public MoneyDebitCredit()
        {
        }
        public override void Execute()
        {
            
            #line 12 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
  
    TemplateModelMoneyDebitCredit model = (TemplateModelMoneyDebitCredit)ViewData["model"];
    Dorlevel.Common.Products.Types.MoneyDebitCredit value = (Dorlevel.Common.Products.Types.MoneyDebitCredit)model.Model;

#line default
#line hidden

WriteLiteral("<div id=\"");

            
            #line 17 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
        Write(model.Id);

#line default
#line hidden
WriteLiteral("\" name=\"");

            
            #line 17 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                               Write(model.Name);

#line default
#line hidden
WriteLiteral("\"\r\n    ");

            
            #line 18 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
Write(model.MethodToExecuteOnChange == null ? "" : "onchangemethod=" + model.MethodToExecuteOnChange);

#line default
#line hidden
WriteLiteral("\r\n    class=\"money moneyDebitCredit ");

            
            #line 19 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                       Write(model.ClassForWrapperElement);

#line default
#line hidden
WriteLiteral("\"\r\n    ");

            
            #line 20 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
Write(model.IsDisabled ? "disabled" : "");

#line default
#line hidden
WriteLiteral(">\r\n\r\n");

            
            #line 22 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
    if (model.IsCurrencyApplicable)
    {

#line default
#line hidden
WriteLiteral("        <div>\r\n        ");

            
            #line 24 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
   Write(Html.EditorFor(x => value, new { id = model.Id, name = model.Name, ndsType = model.NdsType, currency = 0}));

#line default
#line hidden
WriteLiteral("\r\n        </div>\r\n");

            
            #line 26 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
    }
    else
    {

#line default
#line hidden
WriteLiteral("        <input type=\"hidden\" name=\"");

            
            #line 28 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                              Write(model.Name);

#line default
#line hidden
WriteLiteral(".Value\"         id=\"");

            
            #line 28 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                                Write(model.Id);

#line default
#line hidden
WriteLiteral("_Value\"          value=\"");

            
            #line 28 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                                                                       Write(value.Assigned() ? value.Value : 0);

#line default
#line hidden
WriteLiteral("\"           class=\"firstValue nNumericBox\" nds=\"");

            
            #line 28 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                                                                                                                  Write(this.GetNDS(model.NdsType));

#line default
#line hidden
WriteLiteral("\" />\r\n");

WriteLiteral("        <input type=\"hidden\" name=\"");

            
            #line 30 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                              Write(model.Name);

#line default
#line hidden
WriteLiteral(".Currency\"      id=\"");

            
            #line 30 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                                Write(model.Id);

#line default
#line hidden
WriteLiteral("_Currency\"       value=\"");

            
            #line 30 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                                                                       Write(ECurrency.Tl.ToInt());

#line default
#line hidden
WriteLiteral("\"                           class=\"currency\" />\r\n");

WriteLiteral("        <input type=\"hidden\" name=\"");

            
            #line 32 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                              Write(model.Name);

#line default
#line hidden
WriteLiteral(".SecondValue\"   id=\"");

            
            #line 32 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                                Write(model.Id);

#line default
#line hidden
WriteLiteral("_SecondValue\"    value=\"");

            
            #line 32 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                                                                       Write(value.Assigned() ? value.SecondValue : 0);

#line default
#line hidden
WriteLiteral("\"           class=\"secondValue nNumericBox\" nds=\"");

            
            #line 32 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                                                                                                                  Write(this.GetNDS(model.NdsType));

#line default
#line hidden
WriteLiteral("\" />\r\n");

WriteLiteral("        <input type=\"hidden\" name=\"");

            
            #line 34 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                              Write(model.Name);

#line default
#line hidden
WriteLiteral(".DebitCreditId\" id=\"");

            
            #line 34 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                                Write(model.Id);

#line default
#line hidden
WriteLiteral("_DebitCreditId\"  value=\"");

            
            #line 34 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
                                                                                                       Write(value.Assigned() ? value.DebitCreditId : 0);

#line default
#line hidden
WriteLiteral("\"   class=\"debitCredit\" />\r\n");

            
            #line 35 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
        var debit = (value.Assigned() ? value.AsDebitCredit() : new Dorlevel.Common.Products.Types.MoneyDebitCredit()).Debit;
        var credit = (value.Assigned() ? value.AsDebitCredit() : new Dorlevel.Common.Products.Types.MoneyDebitCredit()).Credit;

#line default
#line hidden
WriteLiteral("        ");

            
            #line 37 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
   Write(Html.EditorFor(x => debit.SecondValue, new { id = model.Id + "_Debit_SecondValue", name = model.Name + ".Debit.SecondValue", NdsType = NDSType.KDVDahilHariç, co = "debit", currency = debit.SecondCurrency  }));

#line default
#line hidden
WriteLiteral("\r\n");

WriteLiteral("        ");

            
            #line 38 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
   Write(Html.EditorFor(x => credit.SecondValue, new { id = model.Id + "_Credit_SecondValue", name = model.Name + ".Credit.SecondValue", NdsType = model.NdsType, co = "credit", currency = credit.SecondCurrency  }));

#line default
#line hidden
WriteLiteral("\r\n");

            
            #line 39 "..\..\Views\Shared\EditorTemplates\Editor\MoneyDebitCredit.cshtml"
    }

#line default
#line hidden
WriteLiteral("\r\n</div>");

        }
    }
}
#pragma warning restore 1591
