#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Design
{
    #line 3 "..\..\Views\Design\_ReportForm.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Design\_ReportForm.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Design\_ReportForm.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Design\_ReportForm.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Design\_ReportForm.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Design\_ReportForm.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Design\_ReportForm.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Design\_ReportForm.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Design\_ReportForm.cshtml"
    using System.Web.Mvc.Async;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Design\_ReportForm.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Design\_ReportForm.cshtml"
    using Telerik.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Design\_ReportForm.cshtml"
    using Telerik.Web.Mvc.UI;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Design\_ReportForm.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Design\_ReportForm.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Design\_ReportForm.cshtml"
    using Dorlevel.Framework.Entity.NDS;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Design\_ReportForm.cshtml"
    using Dorlevel.Framework.Resource;

    
    #line 19 "..\..\Views\Design\_ReportForm.cshtml"
    using Dorlevel.Reporting.Entity;
    
    #line default
    #line hidden
    
    #line 20 "..\..\Views\Design\_ReportForm.cshtml"
    using Dorlevel.Reporting.Web;
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Design\_ReportForm.cshtml"
    using Dorlevel.Reporting.Web.UI;
    
    #line default
    #line hidden
    
    #line 22 "..\..\Views\Design\_ReportForm.cshtml"
    using Dorlevel.Reporting.Engine.Entity.Common;
    
    #line default
    #line hidden
    
    #line 23 "..\..\Views\Design\_ReportForm.cshtml"
    using Dorlevel.Reporting.Engine;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Core.Types;
    using Microsoft.Win32;
    
    /// <summary>
    /// ReportForm
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Design/_ReportForm.cshtml")]
    public class ReportForm : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.ReportDesignInput>
    {
        public ReportForm()
        {
        }
        public override void Execute()
        {
WriteLiteral("<div class=\"r-infoModel\">\r\n        ");

            
            #line 26 "..\..\Views\Design\_ReportForm.cshtml"
       Write(Html.Partial("_CustomReport",Model==null?new ReportDesignInput():Model));

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>  \r\n    <div class=\"clear\"></div>\r\n    <div class=\"bt-positiner\">  \r\n");

            
            #line 29 "..\..\Views\Design\_ReportForm.cshtml"
 if (Model == null || Model.Id == 0)
{

            
            #line default
            #line hidden
            
            #line 31 "..\..\Views\Design\_ReportForm.cshtml"
   Write(Html.Dorlevel().SaveButton(Url.Action("Add", "../Reporting/Design")));

            
            #line default
            #line hidden
            
            #line 32 "..\..\Views\Design\_ReportForm.cshtml"

}
else
{

            
            #line default
            #line hidden
            
            #line 36 "..\..\Views\Design\_ReportForm.cshtml"
   Write(Html.Dorlevel().SaveButton(Url.Action("Edit", "../Reporting/Design", new { id = Model.Id })));

            
            #line default
            #line hidden
            
            #line 37 "..\..\Views\Design\_ReportForm.cshtml"

}

            
            #line default
            #line hidden
WriteLiteral("    <div class=\"clear\"></div>\r\n</div>    ");

        }
    }
}
#pragma warning restore 1591
