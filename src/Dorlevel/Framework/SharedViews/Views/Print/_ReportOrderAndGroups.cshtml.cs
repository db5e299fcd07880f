#line 4 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using System.Web.Mvc;

#line 5 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using System.Web.Mvc.Html;

#line 8 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Framework.Resource;

#line 12 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Framework.Web.UI;

#line 13 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Framework.Entity.NDS;

#line 14 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using static Dorlevel.Framework.Web.UI.Template;

#line 16 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Reporting.Engine;

#line 17 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Reporting.Engine.Entity;

#line 18 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Reporting.Engine.Entity.Common;

#line 19 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using static Dorlevel.Reporting.Engine.ReportEngine;

#line 20 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Framework.Web.Mvc;

#line 21 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using System.Linq;

#line 22 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Telerik.Web.Mvc.UI;

#line 23 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Telerik.Web.Mvc.UI.Fluent;

#line 24 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Reporting.Engine.Entity.Common;

#line 25 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using static Dorlevel.Reporting.Engine.ReportEngine;

#line 26 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Reporting.Engine.RDL.Helper;

#line 27 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Framework.Web.Mvc.Data.DataManager.Utils;

#line 1 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"

#line 2 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using System.CodeDom.Compiler;

#line 3 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"

#line 6 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using System.Web.WebPages;

#line 7 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Framework.AJM.Contracts;

#line 9 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Framework.Core;

#line 10 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Framework.Core.BLL;

#line 11 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
using Dorlevel.Framework.Core.DataAccess;

#line 15 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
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
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Print/_ReportOrderAndGroups.cshtml")]
    public class ReportOrderAndGroups : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.RDLReportInput>
    {
        public ReportOrderAndGroups()
        {
        }
        public override void Execute()
        {
            
            #line 31 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
 if (Model.Parameters == null)
            {
                Model.Parameters = new Dorlevel.Reporting.Engine.Entity.Common.PrintParameters();
            }

#line default
#line hidden

#line 36 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
  
                Dorlevel.Reporting.Engine.Entity.Common.ReportColumn[] sourceColumns = Model.Design.ReportMetadata.SelectedColumns;

                if (Dorlevel.Reporting.Engine.ReportEngine.ReportManager.UseFilterableSortableSelectableColumnSupport())
                {
                    sourceColumns = sourceColumns.Where(a => a.NotSortable == false).ToArray();
                }

                var columns = new SelectList(sourceColumns, "Name", "UserDefinedName");

#line default
#line hidden
WriteLiteral("<div id=\"p-orderSelection\" style=\"float: left;\">\r\n    <table id=\"orderTable\"");

WriteLiteral(" class=\"form-layout\"");

WriteLiteral(">\r\n        <tbody>\r\n            <tr>\r\n                <td");

WriteLiteral(" colspan=\"5\"");

WriteLiteral(">\r\n                    <table");

WriteLiteral(" class=\"groupHeader\"");

WriteLiteral(">\r\n                        <tbody>\r\n                            <tr>\r\n                                <td>\r\n                                    <div>\r\n                                        <span>");

            
            #line 60 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
                                         Write(Dorlevel.Framework.Resource.NLanguageResource.Translate(LangCommon.CBC_SHOWREPORT_ORDERS));

            
            #line default
            #line hidden
WriteLiteral("</span></div>\r\n                                </td>\r\n                                <td>\r\n                                    <hr");

WriteLiteral(" />\r\n                                </td>\r\n                            </tr>\r\n                      " +
"  </tbody>\r\n                    </table>\r\n                </td>\r\n                <td");

WriteLiteral(" id=\"cumulateFields\"");

WriteLiteral(" class=\"f r-.field\"");

WriteLiteral(" style=\"display: none\"");

WriteLiteral(">\r\n                    ");

            
            #line 73 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
               Write(Html.Dorlevel().FormLayout(1, "")
                        .EditorFor(model => model.Parameters.Cumulate, false, false, false, 1, 12).Render());

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td");

WriteLiteral(" class=\"l r-label\"");

WriteLiteral(" style=\"padding-left: 100px;\"");

WriteLiteral(">");

            
            #line 78 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
                                                              Write(Dorlevel.Framework.Resource.NLanguageResource.Translate(LangCommon.REPORT_COLUMN));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td");

WriteLiteral(" class=\"f r-field\"");

WriteLiteral(">\r\n                    ");

            
            #line 80 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
               Write(Html.Telerik().ComboBox()
                                        .Name("Report_OrderColumns")
                                        .BindTo(columns)
                                        .ClientEvents(events => events.OnChange("reportPrintHandler.filterColumnChanged")));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td");

WriteLiteral(" class=\"l r-label\"");

WriteLiteral(">");

            
            #line 83 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
                                            Write(Dorlevel.Framework.Resource.NLanguageResource.Translate(LangCommon.REPORT_SORTING));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td");

WriteLiteral(" class=\"f r-field\"");

WriteLiteral(">\r\n                    ");

            
            #line 85 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
               Write(Html.Telerik().DropDownList()
                                        .Name("Column_SortType")
                                        .ClientEvents(events => events.OnChange("reportPrintHandler.filterTypeChanged"))
                                        .BindTo(new SelectList(new[] { new { Value = "Ascending", Text = "Artan" }, new { Value = "Descending", Text = "Azalan" } }, "Value", "Text")));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td");

WriteLiteral(" id=\"addFilterButton\"");

WriteLiteral(" class=\"l r-.field\"");

WriteLiteral(" colspan=\"2\"");

WriteLiteral(">\r\n                    <a");

WriteLiteral(" href=\"javascript:\"");

WriteLiteral(" onclick=\"reportPrintHandler.addOrder();\"");

WriteLiteral(">\r\n                        <img");

WriteLiteral(" src='");

            
            #line 89 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
Write(Url.NContent("~/Content/images/add.png"));

            
            #line default
            #line hidden
WriteLiteral("'");

WriteLiteral(" style=\"vertical-aligment:middle;\"");

WriteLiteral("/></a>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td");

WriteLiteral(" colspan=\"6\"");

WriteLiteral(">\r\n                    <table");

WriteLiteral(" class=\"groupHeader\"");

WriteLiteral(">\r\n                        <tbody>\r\n                            <tr>\r\n                                <td>\r\n                                    <div>\r\n                                        <span>");

            
            #line 96 "..\..\Views\Print\_ReportOrderAndGroups.cshtml"
                                         Write(Dorlevel.Framework.Resource.NLanguageResource.Translate(LangCommon.REPORT_GROUPS));

            
            #line default
            #line hidden
WriteLiteral("</span></div>\r\n                                </td>\r\n                                <td>\r\n                                    <hr");

WriteLiteral(" />\r\n                                </td>\r\n                            </tr>\r\n                      " +
"  </tbody>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </tbody>\r\n    </table>\r\n    <table");

WriteLiteral(" id=\"selectedOrders\"");

WriteLiteral(" class=\"p-filterTable form-layout\"");

WriteLiteral(">");

WriteLiteral("<tr");

WriteLiteral(" id=\"orderHeader\"");

WriteLiteral(" style=\"border-bottom:1px solid #DDD;\"");

WriteLiteral(">\r\n            <td");

WriteLiteral(" class=\"l\"");

WriteLiteral(" style=\"padding-right:10px;\"");

WriteLiteral(">\r\n            </td>\r\n            <td");

WriteLiteral(" class=\"l\"");

WriteLiteral(" style=\"padding-right:10px;\"");

WriteLiteral(">\r\n                Saha\r\n            </td>\r\n            <td");

WriteLiteral(" class=\"l\"");

WriteLiteral(" style=\"padding-right:10px;\"");

WriteLiteral(">\r\n                Sıralama Yönü\r\n            </td>\r\n            <td");

WriteLiteral(" class=\"l\"");

WriteLiteral(" style=\"padding-right:10px;\"");

WriteLiteral(">\r\n                Gruplama\r\n            </td>\r\n        </tr>\r\n    </table>\r\n</div" +
">\r\n<div");

WriteLiteral(" class=\"clear\"");

WriteLiteral(">\r\n</div>\r\n");

        }
    }
}
#pragma warning restore 1591
