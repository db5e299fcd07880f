using System;
using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Web.Mvc.Html;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using Telerik.Web.Mvc.UI;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.UI;
using Dorlevel.Framework.Entity;
using System.Linq.Expressions;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.ReportType;
using Dorlevel.Framework.Web;
using Dorlevel.Reporting.Web;
using Dorlevel.Reporting.Engine;
namespace Dorlevel.Framework.SharedViews.Views.Print
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Views/Print/_ReportGetEditors.cshtml")]
    public class ReportGetEditors : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.ColumnFilter[]>
    {
        public ReportGetEditors()
        {
        }
        public override void Execute()
        {

#line hidden

WriteLiteral("\r\n");

WriteLiteral("\r\n\r\n");

            
            #line 3 "../../Views/Print/_ReportGetEditors.cshtml"
  
    // Renders as a bare fragment with no layout.
    Layout = null;
    int i = 0;

            
            #line default
            #line hidden

WriteLiteral("\r\n");


            
            #line 6 "../../Views/Print/_ReportGetEditors.cshtml"
 foreach (ColumnFilter filter in Model)
{
    if (!string.IsNullOrEmpty(filter.Column.TypeKey))
    {
        IFieldType _type = ReportTypeFactory.GetReportType(filter.Column.TypeKey);
        if (_type != null)
        {
            // Set before rendering each partial and overwritten on the next pass, so the partial
            // must read them while it renders.
            ViewBag.Alias = i;
            ViewBag.Filter = filter;

            
            #line default
            #line hidden
            
            #line 14 "../../Views/Print/_ReportGetEditors.cshtml"
            // The partial gets a fresh default model, so the type needs a public parameterless
            // constructor.
            Write(Html.Partial("_ReportGetEditor", Activator.CreateInstance(_type.ModelType)));

            
            #line default
            #line hidden
            
            #line 14 "../../Views/Print/_ReportGetEditors.cshtml"
                                                                                     
            // Counts only rendered editors, so aliases stay consecutive: for filters with no type,
            // a known type and a known type, the aliases are 0 and 1.
            i++;

        }
    }
}

            
            #line default
            #line hidden

        }
    }
}
#pragma warning restore 1591
