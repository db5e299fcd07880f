#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line 1 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EmailAddress.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.CodeDom.Compiler;
    
    #line 2 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\EmailAddress.cshtml"
    using Dorlevel.Framework.Utils.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/EmailAddress.cshtml")]
    public class EmailAddress : System.Web.Mvc.WebViewPage<String>
    {
public EmailAddress()
        {
        }
public override void Execute()
{

WriteLiteral("Email Address");


        }
    }
}

#pragma warning restore 1591
