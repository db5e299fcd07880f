#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.Errors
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
    using Dorlevel.Framework.Core.Exceptions;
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Errors/AjaxAuthorizationException.cshtml")]
    public class AjaxAuthorizationException : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Core.Exceptions.AuthorizationException>
    {
        public AjaxAuthorizationException()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n<br />\r\n<img src =\"");

            
            #line 5 "..\..\Views\Shared\Errors\AjaxAuthorizationException.cshtml"
             Write(Url.Content("~/Content/images/auth_err.png"));

#line default
#line hidden
WriteLiteral("\" height=\"48\" width=\"48\"/>");

            
            #line 5 "..\..\Views\Shared\Errors\AjaxAuthorizationException.cshtml"
                                                                                                   Write(Html.Raw(Model.Message));

#line default
#line hidden
WriteLiteral("\r\n\r\n<br />\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
