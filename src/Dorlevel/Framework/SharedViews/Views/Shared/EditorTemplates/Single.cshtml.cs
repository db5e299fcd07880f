#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using Dorlevel.Framework.Core.Utils;
    using Dorlevel.Framework.Core.Utils.Constants;
    using Dorlevel.Framework.Data.DTO.Utils;
    using Dorlevel.Framework.Entity.Enums;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates;
    using Dorlevel.Framework.Utils;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Utils;
    using Telerik.Web.Mvc.UI;
    
    #line 2 "..\..\Views\Shared\EditorTemplates\Single.cshtml"
    using Telerik.Web.Mvc.UI.Fluent;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Single.cshtml")]
    public class Single : System.Web.Mvc.WebViewPage<float>
    {
        public Single()
        {
        }
        
        public override void Execute()
        {
WriteLiteral("\r\n");


            
            #line 4 "..\..\Views\Shared\EditorTemplates\Single.cshtml"
Write(Html.Partial("~/Views/Shared/EditorTemplates/Double.cshtml", Model));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
