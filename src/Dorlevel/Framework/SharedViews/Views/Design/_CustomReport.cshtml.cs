#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Design
{
    #line 3 "..\..\Views\Design\_CustomReport.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Design\_CustomReport.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Design\_CustomReport.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Design\_CustomReport.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Design\_CustomReport.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Design\_CustomReport.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Design\_CustomReport.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Design\_CustomReport.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Design\_CustomReport.cshtml"
    using System.Web.Mvc.Async;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Design\_CustomReport.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Design\_CustomReport.cshtml"
    using Telerik.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Design\_CustomReport.cshtml"
    using Telerik.Web.Mvc.UI;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Design\_CustomReport.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Design\_CustomReport.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Design\_CustomReport.cshtml"
    using Dorlevel.Framework.Entity.NDS;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Design\_CustomReport.cshtml"
    using Dorlevel.Framework.Resource;
    
    #line default
    #line hidden
    
    #line 19 "..\..\Views\Design\_CustomReport.cshtml"
    using System.Web.Script.Serialization;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    
    #line 20 "..\..\Views\Design\_CustomReport.cshtml"
    using Dorlevel.Reporting.Engine.Entity.Common;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Core.Types;
    using Microsoft.Win32;
    
    /// <summary>
    /// _CustomReport
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Design/_CustomReport.cshtml")]
    public class _CustomReport : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.ReportDesignInput>
    {
        public _CustomReport()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n\r\n");

WriteLiteral("\r\n");

WriteLiteral("\r\n<style>                 \r\n      .draggable\r\n      {\r\n        cursor:move;\r\n      }\r\n     \r\n\t</style>\r\n\r\n\r\n");

            
            #line 33 "..\..\Views\Design\_CustomReport.cshtml"
 
    string serializedReport= null; 
    if (Model.ReportMetadata == null)
    {
        Model.ReportMetadata = new ReportMetadata();
    }
    if (Model.ReportMetadata.Sql == null)
    {
        Model.ReportMetadata.Sql = new CodeText() { Type = 0, Text = "" };
    }
    if (Model.ReportMetadata.View == null)
    {
        Model.ReportMetadata.View = new ReportSource();
    }
    serializedReport = new JavaScriptSerializer().Serialize(Model);
    
    
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 49 "..\..\Views\Design\_CustomReport.cshtml"
Write(Html.HiddenFor(m => m.Id));

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n<div style=\"float:left\">\r\n\r\n    ");

            
            #line 54 "..\..\Views\Design\_CustomReport.cshtml"
Write(Html.Dorlevel().FormLayout(2).EditorFor(m => m.Name).NewLine().EditorFor(m => m.ReportDescription).NewLine()
               .EditorFor(m => m.ReportMetadata.QueryType, false, false, false, 1, 258, "reportHandler.queryTypeChange")
               .NewLine().EditorFor(m => m.ReportMetadata.View, false, false, false, 1, 250, null, null, 0, null, "Views", false, cellAdditionalClass: "viewcell")
               .NewLine().EditorFor(m => m.ReportMetadata.Sql, cellAdditionalClass: "sqlcell")
               .NewLine().CustomCell("", 1, 0).CustomCell("<input type='button' value='Kolonları Getir' class='r-columnButton' onclick='reportHandler.parseCustomSource();'/>", 1, 0).Render());
            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n</div>\r\n\r\n<div class=\"r-columnDiv\" style=\"margin-top:9px;margin-left:10px;\">\r\n    <legend>");

            
            #line 62 "..\..\Views\Design\_CustomReport.cshtml"
       Write(NLanguageResource.Translate(LangCommon.Columns));

            
            #line default
            #line hidden
WriteLiteral("</legend>\r\n    <div>\r\n        <table id=\"dbcolumns\" class=\"r-columnTable\"></table>\r\n    </div>\r\n    <a href=\"javascript:\" onclick=\"reportHandler.selectAllReportColumns();\" class=\"r-selectAll\">Tümünü Seç</a>\r\n</div>\r\n\r\n<div class=\"r-columnDiv droppable\" style=\"margin-top:9px\">\r\n    <legend>");

            
            #line 68 "..\..\Views\Design\_CustomReport.cshtml"
       Write(NLanguageResource.Translate(LangCommon.SelectedColumns));

            
            #line default
            #line hidden
WriteLiteral("</legend>\r\n    <div>\r\n        <table id=\"selectedcolumns\" class=\"r-columnTable ordered ui-sortable\"></table>\r\n    </div>\r\n    <a href=\"javascript:\" onclick=\"reportHandler.removeAllSelectedColumns();\" class=\"r-removeAll\">Tümünü Kaldır</a>\r\n</div>\r\n\r\n<div class=\"clear\"></div>\r\n\r\n\r\n<div class=\"clear\"></div>\r\n\r\n\t\r\n\r\n<script>\r\n\r\n");

            
            #line 81 "..\..\Views\Design\_CustomReport.cshtml"
 if (Model.ReportMetadata.QueryType == QueryType.View)
{

            
            #line default
            #line hidden
WriteLiteral("        ");

WriteLiteral("\r\n            $(\".sqlcell\").closest(\"tr\").css(\"display\", \"none\");\r\n            $(\".viewcell\").closest(\"tr\").css(\"display\", \"\");\r\n        ");

WriteLiteral("\r\n");

            
            #line 86 "..\..\Views\Design\_CustomReport.cshtml"
}
else
{

            
            #line default
            #line hidden
WriteLiteral("        ");

WriteLiteral("\r\n            $(\".sqlcell\").closest(\"tr\").css(\"display\", \"\");\r\n            $(\".viewcell\").closest(\"tr\").css(\"display\", \"none\");\r\n        ");

WriteLiteral("\r\n");

            
            #line 92 "..\..\Views\Design\_CustomReport.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("\r\n    var _report = ");

            
            #line 90 "..\..\Views\Design\_CustomReport.cshtml"
             Write(Html.Raw(serializedReport));

            
            #line default
            #line hidden
WriteLiteral(@";
    $(document).ready(function(e){
        reportHandler.arrangeDesigner();
        reportHandler.bindReportObject(_report);
    });

</script>
");

        }
    }
}
#pragma warning restore 1591
