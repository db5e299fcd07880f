#line 4 "..\..\Views\Shared\AjaxLayout.cshtml"
using System.Web.Mvc;

#line 5 "..\..\Views\Shared\AjaxLayout.cshtml"
using System.Web.Mvc.Html;

#line 8 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Resource;

#line 12 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Web.UI;

#line 13 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Entity.NDS;

#line 14 "..\..\Views\Shared\AjaxLayout.cshtml"
using static Dorlevel.Framework.Web.UI.Template;

#line 15 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Resource.Mvc.Controllers;

#line 16 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Web.Mvc;

#line 17 "..\..\Views\Shared\AjaxLayout.cshtml"

#line 18 "..\..\Views\Shared\AjaxLayout.cshtml"
using Telerik.Web.Mvc.UI;

#line 19 "..\..\Views\Shared\AjaxLayout.cshtml"
using Telerik.Web.Mvc.UI.Fluent;

#line 20 "..\..\Views\Shared\AjaxLayout.cshtml"

#line 21 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Core.DataAccess.Expressions;

#line 22 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Core.BLL.Framework;

#line 23 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Core.DataAccess;

#line 24 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Utils.Extensions;

#line 25 "..\..\Views\Shared\AjaxLayout.cshtml"

#line 26 "..\..\Views\Shared\AjaxLayout.cshtml"
using System.Data.OleDb;

#line 27 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Entity;

#line 28 "..\..\Views\Shared\AjaxLayout.cshtml"
using Message = Dorlevel.Framework.AJM.Contracts.Message;

#line 1 "..\..\Views\Shared\AjaxLayout.cshtml"

#line 2 "..\..\Views\Shared\AjaxLayout.cshtml"
using System.CodeDom.Compiler;

#line 3 "..\..\Views\Shared\AjaxLayout.cshtml"

#line 6 "..\..\Views\Shared\AjaxLayout.cshtml"
using System.Web.WebPages;

#line 7 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.AJM.Contracts;

#line 9 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Core;

#line 10 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Core.BLL;

#line 11 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Core.DataAccess;

#line 16 "..\..\Views\Shared\AjaxLayout.cshtml"
using Dorlevel.Framework.Web.Mvc.Extensions;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.BLL.Framework;
using Dorlevel.Framework.Core.DataAccess.Expressions;


#line default
#line hidden

namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/AjaxLayout.cshtml")]
    public class AjaxLayout : System.Web.Mvc.WebViewPage<dynamic>
    {
        public AjaxLayout()
        {
        }
        public override void Execute()
        {

#line 30 "..\..\Views\Shared\AjaxLayout.cshtml"
Write(RenderSection("actions", false));

#line default
#line hidden
WriteLiteral("\r\n");

#line 31 "..\..\Views\Shared\AjaxLayout.cshtml"
Write(RenderSection("searchBar", false));

#line default
#line hidden
WriteLiteral("\r\n");

#line 32 "..\..\Views\Shared\AjaxLayout.cshtml"
Write(RenderBody());

#line default
#line hidden
WriteLiteral("\r\n");

#line 33 "..\..\Views\Shared\AjaxLayout.cshtml"
 Write(Html.Partial("Notifications"));

#line default
#line hidden
WriteLiteral("\r\n");

#line 34 "..\..\Views\Shared\AjaxLayout.cshtml"
       
    Html.Telerik().ScriptRegistrar()
        .Globalization(true);

#line default
#line hidden
        }
    }
}
#pragma warning restore 1591
