/*
 * Renders the report header form bound to RDLReportInput with the Dorlevel form layout. The form
 * holds a design picker backed by the "Reports" lookup, a Name editor and, on a new line, a
 * Description editor spanning three columns.
 */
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
namespace Dorlevel.Framework.SharedViews.Views.Print
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Views/Print/_ReportHeader.cshtml")]
    public class ReportHeader : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.RDLReportInput>
    {
        public ReportHeader()
        {
        }
        public override void Execute()
        {

WriteLiteral("\r\n\r\n");


#line default
#line hidden

WriteLiteral("\r\n");


#line default
#line hidden

WriteLiteral("\r\n");


            
            #line 11 "../../Views/Print/_ReportHeader.cshtml"
// Changing the selected design calls reportPrintHandler.reportSelected() on the client. Nothing is
// rendered until Render is called at the end of the chain.
Write(Html.Dorlevel<RDLReportInput>().FormLayout()
    .EditorFor(m => m.DesignName, template: Template.QuickTable, lookUpKey: "Reports", onChange: "reportPrintHandler.reportSelected()")
    .EditorFor(m => m.Name)
    .NewLine()
    .EditorFor(m => m.Description, colSpan: 3)
    .Render()

);

            
            #line default
            #line hidden

WriteLiteral("\r\n");


        }
    }
}
#pragma warning restore 1591
