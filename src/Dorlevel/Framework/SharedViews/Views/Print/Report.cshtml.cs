#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Print
{
    #line 3 "..\..\Views\Print\Report.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Print\Report.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Print\Report.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Print\Report.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Print\Report.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Print\Report.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Print\Report.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Print\Report.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Print\Report.cshtml"
    using System.Web.Mvc.Async;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Print\Report.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Print\Report.cshtml"
    using Telerik.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Print\Report.cshtml"
    using Telerik.Web.Mvc.UI;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Print\Report.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Print\Report.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Print\Report.cshtml"
    using Dorlevel.Framework.Entity.NDS;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Print\Report.cshtml"
    using Dorlevel.Framework.Resource;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    using Dorlevel.Reporting.Engine.Entity.Common;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Core.Types;
    using Microsoft.Win32;
    
    /// <summary>
    /// Report
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Print/Report.cshtml")]
    public class Report : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.RDLReportInput>
    {
        public Report()
        {
        }
        public override void Execute()
        {
WriteLiteral("\r\n\r\n");

WriteLiteral("\r\n");

WriteLiteral("           \r\n");

            
            #line 23 "..\..\Views\Print\Report.cshtml"
   Layout = "~/Views/Shared/_ReportLayout2.cshtml"; 

    
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("\r\n\r\n<style>  \r\n    \r\n    \r\n</style>\r\n\r\n\r\n\r\n");

        }
    }
}
#pragma warning restore 1591
