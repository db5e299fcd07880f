#line 4 "..\..\Views\ContentViewer\Show.cshtml"
using System.Web.Mvc;

#line 5 "..\..\Views\ContentViewer\Show.cshtml"
using System.Web.Mvc.Html;

#line 8 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Resource;

#line 12 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Web.UI;

#line 13 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Entity.NDS;

#line 14 "..\..\Views\ContentViewer\Show.cshtml"
using static Dorlevel.Framework.Web.UI.Template;

#line 17 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Web.Mvc;

#line 18 "..\..\Views\ContentViewer\Show.cshtml"

#line 19 "..\..\Views\ContentViewer\Show.cshtml"
using Telerik.Web.Mvc.UI;

#line 20 "..\..\Views\ContentViewer\Show.cshtml"
using Telerik.Web.Mvc.UI.Fluent;

#line 21 "..\..\Views\ContentViewer\Show.cshtml"

#line 22 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Core.DataAccess.Expressions;

#line 23 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Core.BLL.Framework;

#line 24 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Core.DataAccess;

#line 25 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Utils.Extensions;

#line 26 "..\..\Views\ContentViewer\Show.cshtml"

#line 27 "..\..\Views\ContentViewer\Show.cshtml"
using System.Data.OleDb;

#line 28 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Entity;

#line 29 "..\..\Views\ContentViewer\Show.cshtml"
using Message = Dorlevel.Framework.AJM.Contracts.Message;

#line 1 "..\..\Views\ContentViewer\Show.cshtml"

#line 2 "..\..\Views\ContentViewer\Show.cshtml"
using System.CodeDom.Compiler;

#line 3 "..\..\Views\ContentViewer\Show.cshtml"

#line 6 "..\..\Views\ContentViewer\Show.cshtml"
using System.Web.WebPages;

#line 7 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.AJM.Contracts;

#line 9 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Core;

#line 10 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Core.BLL;

#line 11 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Core.DataAccess;

#line 16 "..\..\Views\ContentViewer\Show.cshtml"
using Dorlevel.Framework.Web.Mvc.Extensions;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.BLL.Framework;
using Dorlevel.Framework.Core.DataAccess.Expressions;


#line default
#line hidden

namespace Dorlevel.Framework.SharedViews.Views.ContentViewer
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/ContentViewer/Show.cshtml")]
    public class Show : System.Web.Mvc.WebViewPage<Dorlevel.Framework.SharedViews.Controllers.ContentModel>
    {
        public Show()
        {
        }
        public override void Execute()
        {

WriteLiteral("\r\n\r\n<iframe");

WriteLiteral(" id=\"contentFrame\"");

WriteLiteral(" src=\"");

#line 31 "..\..\Views\ContentViewer\Show.cshtml"
Write(Model.Url);

#line default
#line hidden
WriteLiteral("\"");

WriteLiteral(" frameborder=\"0\"");

WriteLiteral(" scrolling=\"no\"");

WriteLiteral(" width=\"100%\"");

WriteLiteral(" height=\"550px\"");

WriteLiteral(" style=\"padding-top:15px;\"");

WriteLiteral(">\r\n\r\n</iframe>\r\n\r\n");

WriteLiteral("\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
