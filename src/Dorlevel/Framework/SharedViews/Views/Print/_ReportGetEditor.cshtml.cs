/*
 * Renders one table row of a report print filter editor as an HTML fragment, reading the row
 * position and the column filter from ViewBag rather than from the model. The row holds hidden
 * fields that bind the filter back into a Filters collection, a delete link, the column's display
 * name and an operator combo box. It then emits two value slots, for Value1 and Value2. Each slot
 * gets an editor that depends on the column: an enum combo, a lookup table, a date picker, a text
 * box or a numeric box. Client-side reportPrintHandler functions handle removing the row and
 * changing the operator.
 */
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
using Dorlevel.Reporting.Engine.ReportType;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Framework.Web;
using Dorlevel.Reporting.Web.Controllers;
using Dorlevel.Reporting.Engine;

#line 8 "../../Views/Print/_ReportGetEditor.cshtml"
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;

#line default
#line hidden

namespace Dorlevel.Framework.SharedViews.Views.Print
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Views/Print/_ReportGetEditor.cshtml")]
    public class ReportGetEditor : System.Web.Mvc.WebViewPage<dynamic>
    {

#line 6 "../../Views/Print/_ReportGetEditor.cshtml"
                  
    

#line default
#line hidden

        public ReportGetEditor()
        {
        }
        /// <summary>
        /// Writes the whole row in document order. The outer td and tr tags are opened and closed
        /// by literals, so skipping a literal would break the markup.
        /// </summary>
        public override void Execute()
        {



WriteLiteral("\r\n\r\n");

            
            #line 3 "../../Views/Print/_ReportGetEditor.cshtml"
  
    // With no layout, the output is a bare row that can be inserted into an existing table.
    Layout = null;

            
            #line default
            #line hidden
            
            #line 4 "../../Views/Print/_ReportGetEditor.cshtml"
// ViewBag.Alias must hold an int. It is the row's slot in the posted Filters collection and is
// embedded in every field name below.
int index = (int)ViewBag.Alias;

            
            #line default
            #line hidden
            
            #line 5 "../../Views/Print/_ReportGetEditor.cshtml"
// filter.Column is dereferenced throughout the row, so both the filter and its Column must be
// non-null.
Dorlevel.Reporting.Engine.Entity.Common.ColumnFilter filter = (Dorlevel.Reporting.Engine.Entity.Common.ColumnFilter)ViewBag.Filter;

            
            #line default
            #line hidden

WriteLiteral("\r\n<tr>\r\n<td class=\"p-filterIcn\" style=\"padding-left:100px !important;\">\r\n    ");


            
            #line 10 "../../Views/Print/_ReportGetEditor.cshtml"
// The format string has no placeholder, so the field is always named "Filters.Index" and its value
// is the row index. The MVC default binder reads these values to bind non-contiguous indices. For
// example, index 3 posts Filters.Index=3 alongside Filters[3].ColumnId.
Write(Html.Hidden(string.Format("Filters.Index", index), index));

            
            #line default
            #line hidden
WriteLiteral("\r\n    ");


            
            #line 11 "../../Views/Print/_ReportGetEditor.cshtml"
Write(Html.Hidden(string.Format("Filters[{0}].ColumnId", index), filter.Column.Id));

            
            #line default
            #line hidden
// The anchor passes itself to reportPrintHandler.removeOrder so the client can locate and remove
// this row.
WriteLiteral("\r\n   \r\n    <a onclick=\"reportPrintHandler.removeOrder(this);\" href=\"javascript:\">\r\n    " +
"    <img src=\"");


            
            #line 14 "../../Views/Print/_ReportGetEditor.cshtml"
         Write(Url.NContent("~/Content/reporting/images/delete.png"));

            
            #line default
            #line hidden
WriteLiteral("\">\r\n    </a>\r\n</td>\r\n<td class=\"l\" style=\"width:120px;\">\r\n    ");


            
            #line 17 "../../Views/Print/_ReportGetEditor.cshtml"
Write(filter.Column.UserDefinedName);

            
            #line default
            #line hidden
WriteLiteral("\r\n</td>\r\n<td class=\"l\" style=\"width:70px;\">\r\n    Kısıt Tipi\r\n</td>\r\n<td>\r\n     " +
"   ");


            
            #line 22 "../../Views/Print/_ReportGetEditor.cshtml"
// The choices come from GetFiltersForType for the column's Type, using Code as the value and Name
// as the text. The preselected entry is filter.Operator cast to int and turned into a string, so
// the codes must be the enum's numeric values.
Write(Html.Telerik().ComboBox()
                .Name(string.Format("Filters[{0}].Operator", index))
                .BindTo(new SelectList(ReportingUtils.GetFiltersForType(filter.Column.Type), "Code", "Name", ((int)filter.Operator).ToString()))
                .ClientEvents(events =>
                {
                    // The client handler runs on every operator change, which lets it show or hide
                    // the value_1 and value_2 cells below.
                    events.OnChange("reportPrintHandler.filterTypeChanged");
                }));

            
            #line default
            #line hidden
WriteLiteral("\r\n</td>\r\n\r\n");


            
            #line 29 "../../Views/Print/_ReportGetEditor.cshtml"
 // The loop always runs twice. Pass 0 renders Value1 and pass 1 renders Value2.
 for (int filterIndex = 0; filterIndex < 2; filterIndex++)
{
    // IsVisibleFilter decides only the initial display style. Both cells are always written, so
    // the client can show them later without a server round trip.
    bool isVisible = PrintController.IsVisibleFilter(filterIndex, filter);
    

            
            #line default
            #line hidden
WriteLiteral("        <td class=\"l ");


            
            #line 31 "../../Views/Print/_ReportGetEditor.cshtml"
            // The label cell and the editor cell share this class, value_1 or value_2, so the
            // client can toggle each pair together.
            Write("value_" + (filterIndex + 1));

            
            #line default
            #line hidden
WriteLiteral("\" style=\"display:");


            
            #line 31 "../../Views/Print/_ReportGetEditor.cshtml"
                                                Write(isVisible ? "" : "none");

            
            #line default
            #line hidden
WriteLiteral(";width:70px;\">\r\n            Değer-");


            
            #line 32 "../../Views/Print/_ReportGetEditor.cshtml"
        Write((filterIndex + 1));

            
            #line default
            #line hidden
WriteLiteral("\r\n        </td>\r\n");

WriteLiteral("        <td class=\"");


            
            #line 34 "../../Views/Print/_ReportGetEditor.cshtml"
          Write("value_" + (filterIndex + 1));

            
            #line default
            #line hidden
WriteLiteral("\"  style=\"display:");


            
            #line 34 "../../Views/Print/_ReportGetEditor.cshtml"
                                    Write(isVisible ? "" : "none");

            
            #line default
            #line hidden
WriteLiteral(";\">\r\n");


            
            #line 35 "../../Views/Print/_ReportGetEditor.cshtml"
        // Each pass selects its own pair of values: the code, which is what most editors show or
        // post, and the value, which only the lookup editor uses as its key.
        string code = null;
        string value = null;
        if (filterIndex == 0)
        {
            code = filter.Value1Code;
            value = filter.Value1;
        }
        else
        {
            code = filter.Value2Code;
            value = filter.Value2;
        }

        // A non-empty TypeKey other than "__Default__" selects a registered report type. Otherwise
        // the editor is chosen from Column.Type. If the factory returns null, the cell is left
        // empty.
        if (!string.IsNullOrEmpty(filter.Column.TypeKey) && filter.Column.TypeKey != "__Default__")
        {
            IFieldType _type = ReportTypeFactory.GetReportType(filter.Column.TypeKey);
            if (_type != null)
            {
                if (_type is ReportEnumType)
                {
                    // The value stays -1 when there is no code or when EnumHelper finds no enum
                    // member for the stored database value. Otherwise it holds that member's
                    // integer value.
                    int enumHelper = -1;
                    if (code != null)
                    {
                        object enumHelperFromDbValue = Dorlevel.Framework.Entity.Attributes.EnumAnnotations.EnumHelper.GetEnumFromDbValue((_type as ReportEnumType).EnumType, code);
                        enumHelper = enumHelperFromDbValue == null ? -1 : Convert.ToInt32(enumHelperFromDbValue);
                    }

                    // For example, index 3 on the second pass gives Filters[3].Value2Code.
                    string editorName = string.Format("Filters[{0}].Value{1}Code", index, filterIndex + 1);


            
            #line default
            #line hidden
            
            #line 62 "../../Views/Print/_ReportGetEditor.cshtml"
                    // The combo's data source is the enum value worked out above. The field name
                    // follows the same ValueNCode pattern used by the built-in editors.
                    Write(Html.Editor(_type.Expression, Template.ComboBox.ToString(), editorName, new { Width = 160, DataSourceID = enumHelper }));

            
            #line default
            #line hidden
            
            #line 62 "../../Views/Print/_ReportGetEditor.cshtml"
                                                                              
                }
                else
                {
                    // Unlike the other branches, the lookup field is named ValueN rather than
                    // ValueNCode.
                    string id = string.Format("Filters[{0}].Value{1}", index, filterIndex + 1);


            
            #line default
            #line hidden
            
            #line 67 "../../Views/Print/_ReportGetEditor.cshtml"
                    // Every non-enum report type is cast to ReportLookupType, and its LookupKey
                    // selects the quick table. The code is passed as the display text and the
                    // value as the key.
                    Write(Html.Editor("a", Template.QuickTable.ToString(), id, new { QuickTableID = ((ReportLookupType)_type).LookupKey, Width = 160, CallBackText = code, KeyValue = value }));

            
            #line default
            #line hidden
            
            #line 67 "../../Views/Print/_ReportGetEditor.cshtml"
                                                                       

                }
            }
        }
        else
        {
            // All built-in column types post their input under the ValueNCode name.
            string editorName = string.Format("Filters[{0}].Value{1}Code", index, filterIndex + 1);
            if (filter.Column.Type == "DateTime")
            {
                DateTime? date = null;
                try
                {
                    // Only the exact day.month.year form with two-digit day and month is accepted.
                    // A null or mismatched code throws, the exception is swallowed and the picker
                    // is left without a value.
                    date = DateTime.ParseExact(code, "dd.MM.yyyy", null);
                }
                catch
                {
                }
                

            
            #line default
            #line hidden
            
            #line 84 "../../Views/Print/_ReportGetEditor.cshtml"
                Write(Html.Telerik().DatePicker().Name(editorName).Value(date));

            
            #line default
            #line hidden
            
            #line 84 "../../Views/Print/_ReportGetEditor.cshtml"
                                                                        

            }
            else if (filter.Column.Type == "String")
            {
                

            
            #line default
            #line hidden
            
            #line 88 "../../Views/Print/_ReportGetEditor.cshtml"
                Write(Html.TextBox(editorName, code, new { @class = "nWidget nTextbox", style = "width:160" }));

            
            #line default
            #line hidden
            
            #line 88 "../../Views/Print/_ReportGetEditor.cshtml"
                                                                                      

            }
            else if (filter.Column.Type == "Double" || filter.Column.Type == "Float")
            {
                

            
            #line default
            #line hidden
            
            #line 92 "../../Views/Print/_ReportGetEditor.cshtml"
                // Double and Float columns allow 2 decimals and 15 characters.
                Write(Html.TextBox(editorName, code, new { @class = "nWidget nNumericBox", maxlength = "15", style = "width:160", dec = "2" }));

            
            #line default
            #line hidden
            
            #line 92 "../../Views/Print/_ReportGetEditor.cshtml"
                                                                                                              

            }
            else
            {
                

            
            #line default
            #line hidden
            
            #line 96 "../../Views/Print/_ReportGetEditor.cshtml"
                // Every other Column.Type, including names not listed above, falls back to an
                // integer box with 0 decimals.
                Write(Html.TextBox(editorName, code, new { @class = "nWidget nNumericBox", maxlength = "15", style = "width:160", dec = "0" }));

            
            #line default
            #line hidden
            
            #line 96 "../../Views/Print/_ReportGetEditor.cshtml"
                                                                                                              

            }
        }

            
            #line default
            #line hidden
// Closes the editor cell for this pass. This happens even when no editor was written.
WriteLiteral("        </td>\r\n");


            
            #line 100 "../../Views/Print/_ReportGetEditor.cshtml"
}

            
            #line default
            #line hidden
// Closes the row after both value slots.
WriteLiteral("\r\n</tr>");


        }
    }
}
#pragma warning restore 1591
