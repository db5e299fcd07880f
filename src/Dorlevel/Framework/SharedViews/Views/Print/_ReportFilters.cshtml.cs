#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Print
{
    #line 3 "..\..\Views\Print\_ReportFilters.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 4 "..\..\Views\Print\_ReportFilters.cshtml"
    using System.Collections.Generic;
    
    #line default
    #line hidden
    
    #line 5 "..\..\Views\Print\_ReportFilters.cshtml"
    using System.Linq;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Print\_ReportFilters.cshtml"
    
    #line default
    #line hidden
    
    #line 7 "..\..\Views\Print\_ReportFilters.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 8 "..\..\Views\Print\_ReportFilters.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Print\_ReportFilters.cshtml"
    using System.Web.Mvc.Ajax;
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Print\_ReportFilters.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Print\_ReportFilters.cshtml"
    using System.Web.Mvc.Async;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Print\_ReportFilters.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    
    #line 13 "..\..\Views\Print\_ReportFilters.cshtml"
    using Telerik.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 14 "..\..\Views\Print\_ReportFilters.cshtml"
    using Telerik.Web.Mvc.UI;
    
    #line default
    #line hidden
    
    #line 15 "..\..\Views\Print\_ReportFilters.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 16 "..\..\Views\Print\_ReportFilters.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 17 "..\..\Views\Print\_ReportFilters.cshtml"
    using Dorlevel.Framework.Entity.NDS;
    
    #line default
    #line hidden
    
    #line 18 "..\..\Views\Print\_ReportFilters.cshtml"
    using Dorlevel.Framework.Resource;
    
    #line default
    #line hidden
    using System.Data;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using Telerik.Web.Mvc.UI;
    using Telerik.Web.Mvc.UI.Fluent;
    using Dorlevel.Reporting.Entity;
    
    #line 19 "..\..\Views\Print\_ReportFilters.cshtml"
    using Dorlevel.Reporting.Web;
    
    #line default
    #line hidden
    
    #line 20 "..\..\Views\Print\_ReportFilters.cshtml"
    using Dorlevel.Reporting.Web.UI;
    
    #line default
    #line hidden
    
    #line 21 "..\..\Views\Print\_ReportFilters.cshtml"
    using Dorlevel.Reporting.Engine.Entity.Common;
    
    #line default
    #line hidden
    
    #line 22 "..\..\Views\Print\_ReportFilters.cshtml"
    using Dorlevel.Reporting.Engine;
    
    #line default
    #line hidden
    using Dorlevel.Reporting.Engine.ReportType;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Core.Types;
    using Microsoft.Win32;
    
    /// <summary>
    /// ReportFilters
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Print/_ReportFilters.cshtml")]
    public class ReportFilters : System.Web.Mvc.WebViewPage<Dorlevel.Reporting.Engine.Entity.Common.RDLReportInput>
    {
        public ReportFilters()
        {
        }
        public override void Execute()
        {
            
            #line 68 "..\..\Views\Print\_ReportFilters.cshtml"
  
                ReportColumn[] reportColums = Model.Design.ReportMetadata.SelectedColumns;
                if (ReportEngine.ReportManager.UseFilterableSortableSelectableColumnSupport())
                {
                    reportColums = reportColums.Where(column => !column.NotFilterable).ToArray();
                }
                SelectList cols = new SelectList(reportColums, "Name", "UserDefinedName");
            
            #line default
            #line hidden
WriteLiteral(@"<div id=""p-filterSelection"" style=""float: left;"">
    <table id=""filterTable"" class=""form-layout"">
        <tbody>
            <tr>
                <td colspan=""9"">
                    <table class=""groupHeader"">
                        <tbody>
                            <tr>
                                <td>
                                    <div>
                                        <span>");

            
            #line 81 "..\..\Views\Print\_ReportFilters.cshtml"
                                         Write(Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.Framework.Resource.LangCommon.Columns));

            
            #line default
            #line hidden
WriteLiteral("</span></div>\r\n                                </td>\r\n                     " +
            "           <td>\r\n                                    <hr />\r\n         " +
            "                       </td>\r\n                            </tr>\r\n       " +
            "                 </tbody>\r\n                    </table>\r\n             " +
            "   </td>\r\n            </tr>\r\n            <tr>\r\n                <td cla" +
            "ss=\"l r-label\" style=\"padding-left: 100px;\">");

            
            #line 98 "..\..\Views\Print\_ReportFilters.cshtml"
                                                      Write(Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.Framework.Resource.LangCommon.Column));

            
            #line default
            #line hidden
WriteLiteral("\r\n                </td>\r\n                <td class=\"f r-field\">\r\n         " +
            "           ");

            
            #line 101 "..\..\Views\Print\_ReportFilters.cshtml"
               Write(Html.Telerik().ComboBox()
                    .Name("Report_Columns")
                    .BindTo(cols));

            
            #line default
            #line hidden
WriteLiteral(@"
                </td>
                <td id=""addFilterButton"" class=""f r-field"">
                    <a href=""javascript:"" onclick=""reportPrintHandler.addFilterColumn();"">
                        <img src='");

            
            #line 105 "..\..\Views\Print\_ReportFilters.cshtml"
                             Write(Url.NContent("~/Content/images/add.png"));

            
            #line default
            #line hidden
WriteLiteral("\' style=\"vertical-aligment:middle;\"/></a>\r\n                </td>\r\n            " +
            "</tr>\r\n            <tr>\r\n                <td colspan=\"9\">\r\n             " +
            "       <table class=\"groupHeader\">\r\n                        <tbody>\r" +
            "\n                            <tr>\r\n                                <td>" +
            "\r\n                                    <div>\r\n                            " +
            "            <span>");

            
            #line 113 "..\..\Views\Print\_ReportFilters.cshtml"
                                         Write(Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.Framework.Resource.LangCommon.SelectedFilters));

            
            #line default
            #line hidden
WriteLiteral("</span></div>\r\n                                </td>\r\n                     " +
            "           <td>\r\n                                    <hr />\r\n         " +
            "                       </td>\r\n                            </tr>\r\n       " +
            "                 </tbody>\r\n                    </table>\r\n             " +
            "   </td>\r\n            </tr>\r\n        </tbody>\r\n    </table>\r\n    <tab" +
            "le id=\"selectedFilters\" class=\"p-filterTable form-layout\">\r\n");

            
            #line 126 "..\..\Views\Print\_ReportFilters.cshtml"
            
            
            #line default
            #line hidden
            
            #line 126 "..\..\Views\Print\_ReportFilters.cshtml"
             if (Model != null && Model.Filters != null)
            {
                Dictionary<string, ReportColumn> _reportColumns = ViewBag.ReportColumns;
                int f = 0;
                foreach (ColumnFilter filter in Model.Filters)
                {
                    if (_reportColumns.ContainsKey(filter.ColumnId))
                    {
                        filter.Column = _reportColumns[filter.ColumnId];
                        ViewBag.Filter = filter;
                        ViewBag.Alias = f++;

                        if (filter.Column.HasTypeKey)
                        {
                            IFieldType _rt = ReportTypeFactory.GetReportType(filter.Column.TypeKey);
                            if (_rt is ReportEnumType)
                            {
            
            #line default
            #line hidden
            
            #line 149 "..\..\Views\Print\_ReportFilters.cshtml"
           Write(Html.Partial("_ReportGetEditor", Activator.CreateInstance(_rt.ModelType)));

            
            #line default
            #line hidden
            
            #line 149 "..\..\Views\Print\_ReportFilters.cshtml"
                              
                            }
                            else
                            {
            
            #line default
            #line hidden
            
            #line 152 "..\..\Views\Print\_ReportFilters.cshtml"
           Write(Html.Partial("_ReportGetEditor", (ViewDataDictionary)null));

            
            #line default
            #line hidden
            
            #line 152 "..\..\Views\Print\_ReportFilters.cshtml"
                              
                            }
                        }
                        else
                        {
            
            #line default
            #line hidden
            
            #line 156 "..\..\Views\Print\_ReportFilters.cshtml"
                       Write(Html.Partial("_ReportGetEditor", (ViewDataDictionary)null));

            
            #line default
            #line hidden
            
            #line 156 "..\..\Views\Print\_ReportFilters.cshtml"
                        
                        }
                    }
                }
            }

            
            #line default
            #line hidden
WriteLiteral("    </table>\r\n</div>\r\n<div class=\"clear\">\r\n</div>\r\n");

        }
    }
}
#pragma warning restore 1591
