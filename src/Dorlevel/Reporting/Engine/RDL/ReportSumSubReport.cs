/*
 * Builds a one-row grand-total table for a sub-report out of the main report's already-loaded
 * data. SumFields picks the visible numeric columns once and caches them. DoGetDataTable sums each
 * of those columns, and DoFillRCFieldsList declares one report field per sum in the same order.
 * The header and footer overrides give the table one header row carrying a total caption and no
 * footer row.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Reporting.Engine.RDL.Common;
using Dorlevel.Reporting.Engine.RDL.Reporting;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity.NDS; 
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.NToolkit;
#endregion

namespace Dorlevel.Reporting.Engine.RDL
{
    public class ReportSumSubReport : RCStandardReport,ISubReport
    {
        private List<SelectColumn> _sumFields;

        public List<SelectColumn> SumFields
        {
            get
            {
               
                if (_sumFields == null)
                {
                    RDLReportInput RDLInput = GetReportInputData as RDLReportInput;

                    if (RDLInput.Columns != null)
                    {
                        // Only columns that pass IsNumeric and are not hidden are summed, and
                        // their order fixes both the output column order and the field indexes in
                        // DoFillRCFieldsList.
                        _sumFields = RDLInput.Columns.Where(f => f.IsNumeric()).Where(f => f.IsHidden == false).ToList();
                    }
                    else
                    {
                        _sumFields = new List<SelectColumn>();
                    }
                }
                return _sumFields;
            }
        }

        public ReportSumSubReport(ReportInputData reportData, int reportId) : base(reportData, reportId)
        {
        }

        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            DataTable dtSource;



            // Source preference is the main report's DataTable, then the first table of its
            // DataSet, and otherwise an empty table.
            if (ReportContext.MainReportDataTable.Assigned())
            {
                dtSource = ReportContext.MainReportDataTable;
            }
            else if (ReportContext.MainReportDataSet.Assigned() && ReportContext.MainReportDataSet.Tables.Count > 0)
            {
                dtSource = ReportContext.MainReportDataSet.Tables[0];
            }
            else
            {
                dtSource = new DataTable();
            }


            DataTable newDataTable = new DataTable("DetailTable");


            // The row exists before any column does; columns added later extend it, and every sum
            // goes into row 0.
            newDataTable.Rows.Add();                //oluşacak tablomuza bir satır ekliyoruz

            foreach (SelectColumn cField in SumFields)
            {
                string currentFieldName = cField.Column.Name;

                if (cField.Column.NDSType.Assigned() && cField.Column.NDSType != "null")
                {
                    NDSType fNDSType = (NDSType)Enum.Parse(typeof(NDSType), cField.Column.NDSType);
                }

                // Added without a type, so DataTable makes it a string column and the double
                // assigned below is stored as text. The _Sum suffix must match the field names
                // built in DoFillRCFieldsList.
                newDataTable.Columns.Add(currentFieldName + "_Sum");

                // Sums only the non-null values; with no matching rows Compute returns DBNull,
                // which becomes 0. For values 2, null and 3 the sum is 5.
                object sumValue = dtSource.Compute("Sum(" + currentFieldName + ")", currentFieldName + " IS NOT NULL");
                double sum = sumValue == DBNull.Value ? 0 : Convert.ToDouble(sumValue);


                newDataTable.Rows[0][currentFieldName + "_Sum"] = sum;
            }

            return newDataTable;
        }

        protected override void DoFillTableHeaderDataList(FooterFieldDatas headerFields)
        {
            base.DoFillTableHeaderDataList(headerFields);


            // Reads the backing field directly, so SumFields must have been evaluated before this
            // runs; the last argument is the number of sum columns.
            headerFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression("=\"Genel Toplam\""),_sumFields.Count);
            
        }




        protected override void DoFillRCFieldsList(RCReportFields rFields)
        {
            int i = 0;

            foreach (SelectColumn cField in SumFields)
            {
                // Floating-point fields with a real NDSType name become float fields formatted by
                // that NDSType. Anything else, including a blank or the text null in any case,
                // becomes an integer field. i numbers the fields from 0.
                if (cField.IsFloatingPoint() && !string.IsNullOrWhiteSpace(cField.Column.NDSType) && cField.Column.NDSType.ToLower() != "null")
                {
                    rFields.AddRCReportFloatPointField(cField.Column.Name + "_Sum", i++, (NDSType)Enum.Parse(typeof(NDSType), cField.Column.NDSType), GetDisplayName(cField.Display));
                }
                else
                {
                    rFields.AddRCReportIntegerField(cField.Column.Name + "_Sum", i++, GetDisplayName(cField.Display));
                }
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            // Set after the base call so these counts win: one header row for the caption and no
            // footer row.
            footerRowDim.TableFooterRowCount = 0;
            footerRowDim.TableHeaderRowCount = 1;
        }

        protected virtual string GetDisplayName(string s)
        {
            // Names go through Formatter.Latin1ToTurkish only when UseLatin1Conversion is true; a
            // missing setting reads as false.
            if (NAppSettings.ReadSetting<bool>("UseLatin1Conversion", false))
            {
                return Formatter.Latin1ToTurkish(s);
            }
            else
            {
                return s;
            }
        }
    }
}
