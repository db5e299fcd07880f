#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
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
    using Telerik.Web.Mvc.UI.Fluent;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Tree.cshtml")]
    public class Tree : System.Web.Mvc.WebViewPage<object>
    {
        public Tree()
        {
        }
        
        public override void Execute()
        {
            
            #line 5 "..\..\Views\Shared\EditorTemplates\Tree.cshtml"
Write(Html.Telerik().TreeView().Name(ViewData.TemplateInfo.GetFullHtmlFieldName(string.Empty)));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

        }
    }
}
#pragma warning restore 1591
