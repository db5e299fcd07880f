#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line 1 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\Enum.cshtml"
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
    
    #line 2 "..\..\..\..\netsis.framework.shared\Views\Shared\EditorTemplates\Enum.cshtml"
    using Dorlevel.Framework.Utils.Extensions;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Enum.cshtml")]
    public class Enum : System.Web.Mvc.WebViewPage<object>
    {
public Enum()
        {
        }
public override void Execute()
{

WriteLiteral("Enum...");


        }
    }
}

#pragma warning restore 1591
