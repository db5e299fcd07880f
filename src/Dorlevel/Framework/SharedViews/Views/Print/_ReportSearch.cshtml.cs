#line 4 "..\..\Views\Print\_ReportSearch.cshtml"
using System.Web.Mvc;

#line 5 "..\..\Views\Print\_ReportSearch.cshtml"
using System.Web.Mvc.Html;

#line 8 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Framework.Resource;

#line 12 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Framework.Web.UI;

#line 13 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Framework.Entity.NDS;

#line 14 "..\..\Views\Print\_ReportSearch.cshtml"
using static Dorlevel.Framework.Web.UI.Template;

#line 16 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Reporting.Engine;

#line 17 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Reporting.Engine.Entity;

#line 18 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Reporting.Engine.Entity.Common;

#line 19 "..\..\Views\Print\_ReportSearch.cshtml"
using static Dorlevel.Reporting.Engine.ReportEngine;

#line 20 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Framework.Web.Mvc;

#line 21 "..\..\Views\Print\_ReportSearch.cshtml"
using System.Linq;

#line 22 "..\..\Views\Print\_ReportSearch.cshtml"
using Telerik.Web.Mvc.UI;

#line 23 "..\..\Views\Print\_ReportSearch.cshtml"
using Telerik.Web.Mvc.UI.Fluent;

#line 24 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Reporting.Engine.Entity.Common;

#line 25 "..\..\Views\Print\_ReportSearch.cshtml"
using static Dorlevel.Reporting.Engine.ReportEngine;

#line 26 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Reporting.Engine.RDL.Helper;

#line 27 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Framework.Web.Mvc.Data.DataManager.Utils;

#line 1 "..\..\Views\Print\_ReportSearch.cshtml"
using System;

#line 2 "..\..\Views\Print\_ReportSearch.cshtml"
using System.CodeDom.Compiler;

#line 3 "..\..\Views\Print\_ReportSearch.cshtml"

#line 6 "..\..\Views\Print\_ReportSearch.cshtml"
using System.Web.WebPages;

#line 7 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Framework.AJM.Contracts;

#line 9 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Framework.Core;

#line 10 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Framework.Core.BLL;

#line 11 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Framework.Core.DataAccess;

#line 15 "..\..\Views\Print\_ReportSearch.cshtml"
using Dorlevel.Framework.Web.Mvc.Extensions;
using Dorlevel.Framework.Utils.Extensions;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.BLL.Framework;
using Dorlevel.Framework.Core.DataAccess.Expressions;
using Dorlevel.Framework.Entity;


#line default
#line hidden

namespace Dorlevel.Framework.SharedViews.Views.Print
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Print/_ReportSearch.cshtml")]
    public class ReportSearch : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Core.DataAccess.Result.PageOf<Dorlevel.Reporting.Engine.Entity.Common.IRDLReport>>
    {
        public ReportSearch()
        {
        }
        public override void Execute()
        {

#line 31 "..\..\Views\Print\_ReportSearch.cshtml"
 
    Layout = "~/Views/Shared/_SearchResultLayout.cshtml";


#line default
#line hidden

#line 34 "..\..\Views\Print\_ReportSearch.cshtml"
  
    if (Model.Assigned() && Model.PageOfResults.Count > 0)
    {
        var first = Model.PageOfResults.First();
        ViewBag.SingleRedirectUrl = Url.Action("Edit", "../Reporting/Print", new { printId = Model.PageOfResults.First().Id });

#line default
#line hidden

            
            #line 39 "..\..\Views\Print\_ReportSearch.cshtml"
   Write(Html.Dorlevel().DataTable(Model.PageOfResults)
              .CssClass("searchGrid")
              .Id("searchGrid")
              .Column(c => c.Name)
              .Column(c => c.Description)
              .RowClick(c => Url.Action("Edit", "../Reporting/Print", new { printId = c.Id }))
              .Render());

            
            #line default
            #line hidden

            
            #line 46 "..\..\Views\Print\_ReportSearch.cshtml"
    }

#line default
#line hidden
        }
    }
}
#pragma warning restore 1591
