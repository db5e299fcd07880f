namespace Dorlevel.Framework.SharedViews.Views.Design {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Resource.Extensions;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.UI;
    using Dorlevel.Reporting.Engine.Entity.Module;
    using Dorlevel.Framework.Resource.Extensions;
    using Dorlevel.Reporting.Engine.Entity.Common;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Design/Search.cshtml")]
    public class Search : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Core.DataAccess.Result.PageOf<Dorlevel.Reporting.Engine.Entity.Common.IReportDesign>> {
        public Search() {
        }
        public override void Execute() {
            
            #line 4 "..\..\Views\Design\Search.cshtml"
  
    Layout = "~/Views/Shared/_SearchResultLayout.cshtml";

    if (Model.Assigned() && Model.PageOfResults.Count > 0 )
    {
        var design = Model.PageOfResults.First();
        ViewBag.SingleRedirectUrl = Url.Action("Edit", "../Reporting/Design", new { reportId = Model.PageOfResults.First().Id });
        Write(Html.Dorlevel().DataTable(Model.PageOfResults)
            .CssClass("searchGrid").Id("searchGrid")
            .Column(c => c.Name)
            .Column(c => c.ReportDescription)
            .RowClick(c => Url.Action("Edit", "../Reporting/Design", new { reportId = c.Id }))
            .Render());
    }

            
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
