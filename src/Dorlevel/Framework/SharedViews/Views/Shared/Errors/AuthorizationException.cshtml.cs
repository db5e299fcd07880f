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
    using Telerik.Web.Mvc.UI.Fluent;
    using Telerik.Web.Mvc;
    using Telerik.Web.Mvc.Extensions;
    using Telerik.Web.Mvc.Grid;
    using Telerik.Web.Mvc.Infrastructure;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.APISupport;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Errors/AuthorizationException.cshtml")]
    public class AuthorizationException : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Core.Exceptions.AuthorizationException>
    {
        public AuthorizationException()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n<img src =\"");

            
            #line 4 "..\..\Views\Shared\Errors\AuthorizationException.cshtml"
             Write(Url.Content("~/Content/images/auth_err.png"));

#line default
#line hidden
WriteLiteral("\"/><h2>Erişim Engellendi</h2>\r\n\r\n<script type=\"text/javascript\">\r\n    Dorlevel.Window.a" +
"lert(");

            
            #line 6 "..\..\Views\Shared\Errors\AuthorizationException.cshtml"
     Write(Html.Raw(new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(Model.Message)));

#line default
#line hidden
WriteLiteral(",\"history.go(-1)\");\r\n</script>\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
