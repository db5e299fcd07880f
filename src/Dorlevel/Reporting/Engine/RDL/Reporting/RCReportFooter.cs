/*
 * Models the cells of a table footer, the groupings and data points of a chart, a chart report and
 * report parameters. FooterFieldData pairs a row, column and span with an RDL expression and a
 * cell style that is created on first read. FooterFieldDatas builds fields through
 * FooterFieldDataFactory and rejects a second field at an occupied start position.
 * RCChartStdReport gets its chart from an overridable hook in its constructor; after RDL
 * generation it sizes the chart against the report and page, adds it to the body and moves the
 * body table below it. RCReportParameterDef wraps an RDL model ReportParameter and maps its data
 * type and used-in-query flag.
 */
using System;
using System.Collections.Generic;
using Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.NToolkit;


namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
	#region Footer related classes

    public static class FooterFieldDataFactory
    {
        public static FooterFieldData CreateFooterField(int rowNo, int columnNo, RCRDLExpression rdlExpression)
        {
            // Single-cell overload: the column span is fixed at 1.
            return new FooterFieldData(rowNo, columnNo, 1, rdlExpression);
        }

        public static FooterFieldData CreateFooterField(int rowNo, int columnNo, RCRDLExpression rdlEpression, int colSpan)
        {
            return new FooterFieldData(rowNo, columnNo, colSpan, rdlEpression);
        }
    }
    /// <summary>
    /// The row, column and span are set only in the constructor. The constructor is internal, so
    /// code outside this assembly gets instances through FooterFieldDataFactory or
    /// FooterFieldDatas.
    /// </summary>
    public class FooterFieldData
    {
        private int fcolNo, fcolSpan, frowNo;
        private RCRDLExpression fRDLExpression;

        RCReportCellStyle fDefaultCellStyle;

        internal FooterFieldData(int rowNo, int colNo, int colSpan, RCRDLExpression rdlExpression)
        {
            fcolNo = colNo;
            frowNo = rowNo;
            fcolSpan = colSpan;
            fRDLExpression = rdlExpression;
        }

        public string GetRdlCellText()
        {
             return fRDLExpression.GetRDLDisplayText();
        }

        public bool IsFieldValueExpression()
        {
            // True when the expression is an RCRDLExpressionFieldValue or a type derived from it;
            // captions and other expressions give false.
            return fRDLExpression is RCRDLExpressionFieldValue;
        }
        public string TextAlign
        {
            // The alignment is stored on the expression object, so setting it here also changes
            // any other holder of that same expression.
            get { return fRDLExpression.TextAlign; }
            set
            {
                fRDLExpression.TextAlign = value;
            }
        }

        public string GetActionURL()
        {
            return fRDLExpression.GetActionURL();
        }

        /// <summary>
        /// Raw access that can return null; CellStyle is the accessor that fills in a default.
        /// </summary>
        internal RCReportCellStyle InternalCellStyle
        {
            get { return fDefaultCellStyle; }
            set
            {
                fDefaultCellStyle = value;
            }
        }

        public RCReportCellStyle CellStyle
        {
            get
            {
                // When no style is assigned, a default RCReportCellStyle is created and stored, so
                // later reads return that same instance.
                if (InternalCellStyle.NotAssigned())
                    InternalCellStyle = new RCReportCellStyle();
                return InternalCellStyle;
            }
            set { InternalCellStyle = value; }
        }

        public int ColSpan
        {
            get { return fcolSpan; }
        }

        public int ColNo
        {
            get { return fcolNo; }
        }

        public int RowNo
        {
            get { return frowNo; }
        }

    }


    /// <summary>
    /// Defaults give no table header rows and one footer row.
    /// </summary>
    public class FootersRowDimentions
    {
        public int TableHeaderRowCount;
        public int TableFooterRowCount = 1;
    }
    public class FooterFieldDatas : List<FooterFieldData>
    {
        /// <summary>
        /// Declared with new, so it hides List.Add rather than overriding it. The duplicate check
        /// runs only when the call goes through a FooterFieldDatas reference, not through a
        /// List&lt;FooterFieldData&gt; or an interface reference, and not through AddRange or
        /// Insert.
        /// </summary>
        public new void Add(FooterFieldData footerdata)
        {
            // Only the start positions are compared. A field at (0,0) with span 3 and a field at
            // (0,1) are both accepted, while a second field at (0,0) throws.
            if (Exists(fdata => fdata.ColNo == footerdata.ColNo && fdata.RowNo == footerdata.RowNo))
                throw new Exception(string.Format("An error has occured during adding FooterFieldData to FooterFieldDatas. A FooterFieldData with same RowNo and ColNo ({0},{1}) already exists. ", footerdata.RowNo, footerdata.ColNo));
            base.Add(footerdata);
        }
        public FooterFieldData AddFooterField(int rowNo, int columnNo, RCRDLExpression rdlExpression, int colSpan)
        {
            // The field is created first and then passed through the checked Add, so a duplicate
            // position throws before anything is returned.
            FooterFieldData footerField = FooterFieldDataFactory.CreateFooterField(rowNo, columnNo, rdlExpression, colSpan);
            Add(footerField);
            return footerField;
        }
        public FooterFieldData AddFooterField(int rowNo, int columnNo, RCRDLExpression rdlExpression)
        {
            FooterFieldData footerField = FooterFieldDataFactory.CreateFooterField(rowNo, columnNo, rdlExpression, 1);
            Add(footerField);
            return footerField;
        }
        public FooterFieldData AddFooterField(int rowNo, int columnNo, RCRDLExpression rdlExpression, RCReportCellStyle cellStyle)
        {
            return AddFooterField(rowNo, columnNo, rdlExpression, 1, cellStyle);
        }
        public FooterFieldData AddFooterField(int rowNo, int columnNo, RCRDLExpression rdlExpression, int colSpan, RCReportCellStyle cellStyle)
        {
            FooterFieldData footerField = AddFooterField(rowNo, columnNo, rdlExpression, colSpan);
            // The style is set after the field is in the list and stored as given; if it is null,
            // CellStyle later creates a default.
            footerField.InternalCellStyle = cellStyle;
            return footerField;
        }
        public FooterFieldData AddGroupHeader(int rowNo, int columnNo, string caption)
        {
            // The caption gets the style returned by GetGroupHeaderCellStyle on a new
            // RCReportCellStyle.
            return AddFooterField(rowNo, columnNo, RCRDLExpressionFactory.CreateCaption(caption), new RCReportCellStyle().GetGroupHeaderCellStyle());
        }
        public FooterFieldData AddGroupValue(int rowNo, int columnNo, RCReportField reportField, int colSpan = 1)
        {
            // No style is passed, so the field gets a default style on its first CellStyle read.
            return AddFooterField(rowNo, columnNo, RCRDLExpressionFactory.CreateFieldValueRDLExpression(reportField), colSpan);
        }
	}

	#endregion

    #region ChartRelatedClasses
    
    public class RCGroupExpressions : List<RCReportField>
    {
    }
    /// <summary>
    /// Label stays null unless a label constructor or the setter is used. The array constructors
    /// add the fields in their given order.
    /// </summary>
    public class RCDynamicGrouping
    {
        public RCRDLExpression Label { get; set; }
        public RCGroupExpressions GroupExpressions = new RCGroupExpressions();
        
        public RCDynamicGrouping(RCReportField field)
        {
            GroupExpressions.Add(field);
        }
        public RCDynamicGrouping(RCReportField[] fields)
        {
            GroupExpressions.AddRange(fields);
        }

        public RCDynamicGrouping(RCReportField field, RCRDLExpression label)
        {
            GroupExpressions.Add(field);
            Label = label;
        }
        public RCDynamicGrouping(RCReportField[] fields, RCRDLExpression label)
        {
            Label = label;
            GroupExpressions.AddRange(fields);
        }
        public RCDynamicGrouping()
        {
        }
    }
    public class RCCategoryGroupings
    {
        public List<RCDynamicGrouping> DynamicGroupings = new List<RCDynamicGrouping>();
    }
    public class RCStaticSeriesGrouping : List<RCRDLExpression>
    {
    }
    /// <summary>
    /// Holds both dynamic groupings built from report fields and static series given as
    /// expressions.
    /// </summary>
    public class RCSeriesGroupings
    {
        public List<RCDynamicGrouping> DynamicGroupings = new List<RCDynamicGrouping>();
        public RCStaticSeriesGrouping StaticSeries = new RCStaticSeriesGrouping();

    }
    /// <summary>
    /// A data point has an optional label and any number of value expressions.
    /// </summary>
    public class RCDataPoint
    {
        public RCRDLExpression Label { get; set; }
        public List<RCRDLExpression> DataValues = new List<RCRDLExpression>();
    }
    public class RCChartData : List<RCDataPoint>
    {
    }

    #endregion

    ///<summary>
	///Type='class' name='RCChartStdReport'
	///Desc='A report class for a chart base(histogram,bar,pie,etc)'   
	///</summary>
	public abstract class RCChartStdReport : RCStandardReport
	{
		#region Internal fields and constructors
		RCReportChart freportChart;
		#endregion

		#region Constructor
		//=========================================================================
		//Constructer
		//=========================================================================
        public RCChartStdReport(Dorlevel.Reporting.Engine.Entity.Common.ReportInputData reportInputData, int reportId) : base(reportInputData, reportId)
		{
			// The virtual hook runs inside the base constructor. An override therefore runs before
			// the derived constructor body, so fields set in that body are not yet set. The base
			// hook returns null, which leaves the report without a chart.
			freportChart = DoCreateRCReportChartInstance(new RCReportChartFactory());
		}
		#endregion

		#region DoAfter and Create Abstracts
		/// <summary>
		/// Runs once the RDL has been generated, so the report size, page size and body table
		/// already exist when the chart is placed.
		/// </summary>
		protected override void DoAfterGenerateRDL()
		{
			PrepareChart();
		}
		#endregion

		#region Overiddables

		protected virtual RCReportChart DoCreateRCReportChartInstance(RCReportChartFactory chartFactory)
		{
			return null;
		}

		#endregion

		#region Private methods for chart preparation
		private void PrepareChart()
		{
			// If no chart instance was created, nothing is added and the table keeps its position.
			if (freportChart.Assigned())
			{
				ChartItem ci = freportChart.GetMSChartItemInstance();
				// The width is the smaller of MaxRepWidth and the report width, then capped at the
				// page width. For example, with MaxRepWidth 18, a report width of 25 and a page
				// width of 21, the width is 18.
				if (MaxRepWidth < Report.Width.Value)
					ci.Width = new Unit(MaxRepWidth);
				else
					ci.Width = Report.Width;

				if (ci.Width.Value > Report.PageWidth.Value) ci.Width = Report.PageWidth;

				// A landscape page puts the legend on the right and uses the body height in cm. On
				// a portrait page the height is 0.6 times the width, so a width of 18 gives 10.8
				// cm.
				if (Report.PageWidth.Value > Report.PageHeight.Value)
				{
					ci.Legend.Position = Legend.Positions.Right;
					ci.Height = new Unit(Report.Body.Height.Value, UnitType.CM);
				}
				else
				{
					ci.Height = new Unit(ci.Width.Value * 0.6, UnitType.CM);
				}

                if (GetReportInputData.File.OutputContentType == Dorlevel.Reporting.Engine.Entity.Common.ReportContentTypeEnum.Html40)
                {
                    // For HTML 4.0 output the chart is offset 1 unit from the left edge.
                    ci.Left = new Unit(1D); // 1cm gap to right
                }

				//Add CI to report body
				Report.Body.ReportItems.Add(ci);

				// With no visible columns the table is not moved. Otherwise it starts 0.3 cm below
				// the chart. If the table's total width is narrower than the chart, the chart gets
				// a page break after it; for example, 5 columns of 2.5 give 12.5, which is less
				// than 18.
				if (VisibleColumnCount > 0)
				{
                    BodyTable.Top = new Unit(ci.Height.Value + 0.3, UnitType.CM); // 0.3cm gap from top
					if (TableColumnWidth * BodyTable.TableColumns.Count < ci.Width.Value)
						ci.PageBreakAtEnd = true;
				}

			}
		}

		#endregion

	}
    /// <summary>
    /// New parameters are nullable and allow blanks, and their prompt is the parameter name.
    /// </summary>
    public class RCReportParameterDef
    {
        Microsoft.ReportingServices.Design.RdlModel.ReportParameter fMSparameter;
        public RCReportParameterDef(string name, RCReportParameters.DataType dataType, bool isUsedInQuery)
        {
            fMSparameter = new Microsoft.ReportingServices.Design.RdlModel.ReportParameter();
            fMSparameter.Name = name;
            // The cast between the two DataType enums depends on both enums using the same
            // underlying values.
            fMSparameter.DataType = (ReportParameters.DataType)dataType;
            if (isUsedInQuery)
            {
                fMSparameter.UsedInQuery = Microsoft.ReportingServices.Design.RdlModel.ReportParameter.UsedInQueryEnum.True;
            }
            else
            {
                fMSparameter.UsedInQuery = Microsoft.ReportingServices.Design.RdlModel.ReportParameter.UsedInQueryEnum.False;
            }
            fMSparameter.Nullable = true;
            fMSparameter.Prompt = name;
            fMSparameter.AllowBlank = true;
        }

        public RCReportParameters.DataType DataType
        {
            get { return (RCReportParameters.DataType)fMSparameter.DataType; }
            set { fMSparameter.DataType = (ReportParameters.DataType)value; }
        }

        public bool IsUsedInQuery
        {
            get
            {
                return fMSparameter.UsedInQuery == Microsoft.ReportingServices.Design.RdlModel.ReportParameter.UsedInQueryEnum.True;
            }
            set
            {
                fMSparameter.UsedInQuery = value
                    ? Microsoft.ReportingServices.Design.RdlModel.ReportParameter.UsedInQueryEnum.True
                    : Microsoft.ReportingServices.Design.RdlModel.ReportParameter.UsedInQueryEnum.False;
            }
        }

        public string Name
        {
            get
            {
                return fMSparameter.Name;
            }
            set
            {
                fMSparameter.Name = value;
            }
        }

        /// <summary>
        /// Returns the wrapped instance itself, so later property changes on this object show in
        /// what the caller holds.
        /// </summary>
        internal Microsoft.ReportingServices.Design.RdlModel.ReportParameter GetMSReportParameterInstance()
        {
            return fMSparameter;
        }
    }
}
