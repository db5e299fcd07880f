#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Print
{
    #line 3 "..\..\Views\Print\_ReportFields.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Print\_ReportFields.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Print\_ReportFields.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Print\_ReportFields.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Print\_ReportFields.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Print\_ReportFields.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Print\_ReportFields.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Print\_ReportFields.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Print\_ReportFields.cshtml"
    using System.Web.Mvc.Async;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Print\_ReportFields.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Print\_ReportFields.cshtml"
    using Telerik.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Print\_ReportFields.cshtml"
    using Telerik.Web.Mvc.UI;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Print\_ReportFields.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Print\_ReportFields.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Print\_ReportFields.cshtml"
    using Dorlevel.Framework.Entity.NDS;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Print\_ReportFields.cshtml"
    using Dorlevel.Framework.Resource;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    
    #line 19 "..\..\Views\Print\_ReportFields.cshtml"
    using Dorlevel.Reporting.Web;
    
    #line default
    #line hidden
    
    #line 20 "..\..\Views\Print\_ReportFields.cshtml"
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Print\_ReportFields.cshtml"
    using Dorlevel.Reporting.Engine.Entity.Common;
    
    #line default
    #line hidden
    
    #line 22 "..\..\Views\Print\_ReportFields.cshtml"
    using Dorlevel.Reporting.Engine;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Core.Types;
    using Microsoft.Win32;
    
    /// <summary>
    /// ReportFields
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Print/_ReportFields.cshtml")]
    public class ReportFields : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.RDLReportInput>
    {
        public ReportFields()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n\r\n");

WriteLiteral("\r\n");

WriteLiteral("<style>      \r\n       \r\n      .draggable\r\n      {\r\n        cursor:move;\r\n      }\r\n      \r\n" +
      "      .p-sigma_empty \r\n      {\r\n        background: url(\"../../Content/" +
      "reporting/images/sigma_empty.png\") repeat scroll 0 0 transparent;\r\n        " +
      "cursor: pointer;\r\n        height: 16px;\r\n        width: 16px;\r\n      }\r\n   " +
      "   \r\n      .p-sigma_full {\r\n        background: url(\"../../Content/report" +
      "ing/images/sigma_full.png\") repeat scroll 0 0 transparent;\r\n        cursor:" +
      " pointer;\r\n        height: 16px;\r\n        width: 16px;\r\n      }\r\n     \r\n</" +
      "style>\r\n\r\n<div class=\"p-columnDiv\">\r\n    <legend>");

            
            #line 44 "..\..\Views\Print\_ReportFields.cshtml"
       Write(NLanguageResource.Translate(LangCommon.Columns));

            
            #line default
            #line hidden
WriteLiteral("</legend>\r\n    <div>\r\n        <table id=\"reportcolumns\" class=\"p-columnTable\">\r\n" +
            "        </table>\r\n    </div>\r\n    <a href=\"javascript:\" onclick=\"repor" +
            "tPrintHandler.selectAllReportColumns();\">Tümünü Seç</a>\r\n</div>\r\n\r\n<div" +
            " class=\"p-columnDiv droppable\">\r\n    <legend>");

            
            #line 51 "..\..\Views\Print\_ReportFields.cshtml"
       Write(NLanguageResource.Translate(LangCommon.SelectedColumns));

            
            #line default
            #line hidden
WriteLiteral("</legend>\r\n    <div>\r\n        <table id=\"selectedcolumns\" class=\"p-columnTa" +
            "ble ordered ui-sortable\"></table>\r\n    </div>\r\n    <a href=\"javascript:" +
            "\" onclick=\"reportPrintHandler.removeAllSelectedColumns();\">Tümünü Kaldır</" +
            "a>\r\n</div>\r\n\r\n<div class=\"clear\"></div>\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
