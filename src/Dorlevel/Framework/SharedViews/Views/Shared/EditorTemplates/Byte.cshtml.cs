#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line hidden
    using System;
    using System.Data.SqlTypes;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Telerik.Web.Mvc.UI;
    using Utils;
    using Utils.Extensions;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Byte.cshtml")]
    public class Byte : System.Web.Mvc.WebViewPage<byte?>
    {
        public Byte()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n");

Write(Html.Partial("~/Views/Shared/EditorTemplates/Int32.cshtml", Model));

        }
    }
}
#pragma warning restore 1591
