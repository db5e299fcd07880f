#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    using Dorlevel.Reporting.Engine;
    
    #line 1 "..\..\Views\Shared\Error.cshtml"

#line default
#line hidden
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
    
    #line 2 "..\..\Views\Shared\Error.cshtml"
using Dorlevel.Framework.Web.Mvc.Razor;

#line default
#line hidden
    using Dorlevel.Framework.Web.Mvc.Razor.Script;
    
    #line 3 "..\..\Views\Shared\Error.cshtml"
using Dorlevel.Framework.Scripts.Javascript.Types;

#line default
#line hidden
    
    #line 4 "..\..\Views\Shared\Error.cshtml"
using Dorlevel.Framework.Web.Scripts;

#line default
#line hidden
    
    #line 5 "..\..\Views\Shared\Error.cshtml"
using Telerik.Web.Mvc.Infrastructure;

#line default
#line hidden
    
    #line 6 "..\..\Views\Shared\Error.cshtml"
using Dorlevel.Framework.Web.Resource;

#line default
#line hidden
    using Telerik.Web.Mvc.UI.Fluent;
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.Extensions;
    using Telerik.Web.Mvc.Grid;
    using Telerik.Web.Mvc.Infrastructure;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.APISupport;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Error.cshtml")]
    public class Error : System.Web.Mvc.WebViewPage<dynamic>
    {
        public Error()
        {
        }
        public override void Execute()
        {
            
            #line 8 "..\..\Views\Shared\Error.cshtml"
   Layout = null; 

#line default
#line hidden

WriteLiteral("\r\n<!DOCTYPE html>\r\n<html>\r\n<head> \r\n    <title>Error</title>\r\n</head>\r\n<body>\r\n    " +
"<h2>\r\n        Sorry, an error occurred while processing your request.\r\n    </h" +
"2>\r\n</body>\r\n</html>");

        }
    }
}
#pragma warning restore 1591
