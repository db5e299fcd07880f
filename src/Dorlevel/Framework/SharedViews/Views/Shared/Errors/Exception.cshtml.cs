#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.Errors
{
    using System;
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
    
    #line 1 "..\..\Views\Shared\Errors\Exception.cshtml"
using System;

#line default
#line hidden
    using Dorlevel.Framework.Web.Mvc.Razor.Script;
    using Telerik.Web.Mvc.UI.Fluent;
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.Extensions;
    using Telerik.Web.Mvc.Grid;
    using Telerik.Web.Mvc.Infrastructure;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.APISupport;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Errors/Exception.cshtml")]
    public class Exception : System.Web.Mvc.WebViewPage<System.Exception>
    {
        public Exception()
        {
        }
        public override void Execute()
        {
            
            #line 3 "..\..\Views\Shared\Errors\Exception.cshtml"
   Layout = ""; 

#line default
#line hidden
WriteLiteral("Hata Oluştu: ");

            
            #line 4 "..\..\Views\Shared\Errors\Exception.cshtml"
                 Write(Model.Message); 

#line default
#line hidden

        }
    }
}
#pragma warning restore 1591
