#line 4 "..\..\Views\Print\_ReportParameters.cshtml"
using System.Web.Mvc;

#line 5 "..\..\Views\Print\_ReportParameters.cshtml"
using System.Web.Mvc.Html;

#line 8 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Framework.Resource;

#line 12 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Framework.Web.UI;

#line 13 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Framework.Entity.NDS;

#line 14 "..\..\Views\Print\_ReportParameters.cshtml"
using static Dorlevel.Framework.Web.UI.Template;

#line 16 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Reporting.Engine;

#line 17 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Reporting.Engine.Entity;

#line 18 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Reporting.Engine.Entity.Common;

#line 19 "..\..\Views\Print\_ReportParameters.cshtml"
using static Dorlevel.Reporting.Engine.ReportEngine;

#line 20 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Framework.Web.Mvc;

#line 21 "..\..\Views\Print\_ReportParameters.cshtml"

#line 22 "..\..\Views\Print\_ReportParameters.cshtml"
using Telerik.Web.Mvc.UI;

#line 23 "..\..\Views\Print\_ReportParameters.cshtml"
using Telerik.Web.Mvc.UI.Fluent;

#line 24 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Reporting.Engine.Entity.Common;

#line 25 "..\..\Views\Print\_ReportParameters.cshtml"
using static Dorlevel.Reporting.Engine.ReportEngine;

#line 26 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Reporting.Engine.RDL.Helper;

#line 27 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Framework.Web.Mvc.Data.DataManager.Utils;

#line 1 "..\..\Views\Print\_ReportParameters.cshtml"

#line 2 "..\..\Views\Print\_ReportParameters.cshtml"
using System.CodeDom.Compiler;

#line 3 "..\..\Views\Print\_ReportParameters.cshtml"

#line 6 "..\..\Views\Print\_ReportParameters.cshtml"
using System.Web.WebPages;

#line 7 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Framework.AJM.Contracts;

#line 9 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Framework.Core;

#line 10 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Framework.Core.BLL;

#line 11 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Framework.Core.DataAccess;

#line 15 "..\..\Views\Print\_ReportParameters.cshtml"
using Dorlevel.Framework.Web.Mvc.Extensions;
using System.Linq.Expressions;
using Dorlevel.Framework.Core.BLL.Framework;
using Dorlevel.Framework.Core.DataAccess.Expressions;
using Dorlevel.Framework.Entity;


#line default
#line hidden

namespace Dorlevel.Framework.SharedViews.Views.Print
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Print/_ReportParameters.cshtml")]
    public class ReportParameters : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.RDLReportInput>
    {
        public ReportParameters()
        {
        }
        public override void Execute()
        {
            
            #line 31 "..\..\Views\Print\_ReportParameters.cshtml"
 if (Model.Parameters == null)
            {
                Model.Parameters = new Dorlevel.Reporting.Engine.Entity.Common.PrintParameters();
            }

#line default
#line hidden

WriteLiteral("<div");

WriteLiteral(" class=\"p-reportParameters\"");

WriteLiteral(">\r\n    ");

            
            #line 36 "..\..\Views\Print\_ReportParameters.cshtml"
Write(Html.Dorlevel().FormLayout(2, "")
                .Seperator(Dorlevel.Framework.Resource.NLanguageResource.Translate(LangCommon.REPORT_HEADERFOOTER))
                .EditorFor(r => r.Parameters.Caption)
                .NewLine()
                .EditorFor(r => r.Parameters.IncludeHyperlinks)
                .NewLine()
                .Seperator(Dorlevel.Framework.Resource.NLanguageResource.Translate(LangCommon.REPORT_PAGESETTINGS))
                .EditorFor(r => r.Parameters.Orientation, false, false, false, 1, 0, null, null, Template.ComboBox)
                .EditorFor(r => r.Parameters.FitToPage)
                .NewLine()
                .EditorFor(r => r.Parameters.DoNotPrintZeroValues)
                .EditorFor(r => r.Parameters.PrintTimeStamp)
                .NewLine()
                .EditorFor(r => r.Parameters.PrintCompanyName)
                .EditorFor(r => r.Parameters.PrintPageNumber)
                .NewLine()
                .EditorFor(r => r.Parameters.PrintCaption)
                .EditorFor(r => r.Parameters.ShowSumAtReportEnd)
                .NewLine()
                .Seperator(Dorlevel.Framework.Resource.NLanguageResource.Translate(LangCommon.REPORT_OUTPUTSETTINGS))
                .EditorFor(r => r.Parameters.OutputContentType, false, false, false, 1, 0, null, null, Template.ComboBox)
                .Render());

#line default
#line hidden
WriteLiteral("\r\n</div>\r\n");

        }
    }
}
#pragma warning restore 1591
