/*
 * Builds Reporting Services chart definitions through a small class hierarchy. RCReportChart
 * creates a ChartItem with fixed styling in its constructor, and the subclasses set the chart type
 * and subtype. Callers queue category groupings, series groupings and data items in the RC*
 * collections. Nothing from those collections reaches the ChartItem until GetMSChartItemInstance
 * runs. That method converts the queued items into RDL groupings, series and data points, applies
 * titles and the 3D switch, and returns the ChartItem it has been changing. Category and series
 * groupings take their names from one shared counter, so their numbering depends on the order in
 * which they are converted.
 */
using Dorlevel.Reporting.Contract.Entity;
using Dorlevel.Reporting.Contract.Enum;
using Dorlevel.Framework.Utils;
using Microsoft.ReportingServices.Design.RdlModel;
using Dorlevel.Framework.Utils.Extensions;
using System.Collections.Generic;
using System;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// Base for every chart type here. It holds the one ChartItem it builds, plus the pending data,
    /// category and series collections that GetMSChartItemInstance turns into RDL elements.
    /// </summary>
    public abstract class RCReportChart
    {
        /// <summary>
        /// Created in InitializeChart before the type is set. Subclasses write Subtype on it
        /// directly, and GetMSChartItemInstance returns this field.
        /// </summary>
        protected ChartItem fChartItem;
        protected RCChartData fRCChartData = new RCChartData();
        protected RCCategoryGroupings fRCCategoryGroupings = new RCCategoryGroupings();
        protected RCSeriesGroupings fRCSeriesGroupings = new RCSeriesGroupings();
        /// <summary>
        /// Counter behind the generated names. It starts at 0, so the chart item gets 0 in its
        /// name. Each dynamic grouping that is prepared pre-increments it, giving 1, 2, and so on
        /// across category and series groupings together.
        /// </summary>
        private int felementUniqueNo;
        private String fChartTitle;
        private string fXAxisTitle;
        private string fYAxisTitle;
        /// <summary>
        /// Defaults to true. It is copied onto ThreeDProperties.Enabled only in
        /// GetMSChartItemInstance, so the value at build time decides whether the 3D settings from
        /// InitializeChart are switched on.
        /// </summary>
        private bool f3DPropertyEnabled = true;

        protected RCReportChart(ChartTypes chartType)
        {
            // InitializeChart must run first because it creates fChartItem. Assigning Type before
            // it would dereference an unset field.
            InitializeChart();
            fChartItem.Type = chartType;
        }

        private void InitializeChart()
        {
            fChartItem = new ChartItem();
            // With the counter still 0, this yields "ChartItem__0"; the empty constant leaves two
            // adjacent underscores.
            fChartItem.Name = GenerateName("ChartItem", "", felementUniqueNo);
            fChartItem.DataSetName = "ds";
            fChartItem.PageBreakAtEnd = false;
            fChartItem.ZIndex = 2;

            // Subtype starts at the enum default. Subclasses that need another subtype overwrite
            // it in their constructors.
            fChartItem.Subtype = default(ChartSubTypes);
            fChartItem.Style.BackgroundColor.ColorExpression = "White";
            fChartItem.Top = new Unit(0.3, UnitType.Inch);
            fChartItem.Palette = Palettes.Chocolate;
            fChartItem.Legend = new Legend();
            fChartItem.Legend.Visible = true;
            fChartItem.Legend.Position = Legend.Positions.RightCenter;
            fChartItem.CategoryAxis = new CategoryAxis();
            // Placeholder title, replaced by a new Title carrying XAxisTitle when that is assigned
            // at build time.
            fChartItem.CategoryAxis.Axis.Title = new Title();
            fChartItem.CategoryAxis.Axis.MajorTickMarks = Axis.TickMarks.Inside;
            fChartItem.CategoryAxis.Axis.MajorGridLines = new MajorGridLines();
            fChartItem.CategoryAxis.Axis.MajorGridLines.Style = new Style();
            fChartItem.CategoryAxis.Axis.MajorGridLines.Style.BorderStyle.Default = "Solid";
            // Category gridlines are styled but hidden, while the value axis below shows its major
            // gridlines.
            fChartItem.CategoryAxis.Axis.MajorGridLines.ShowGridLines = false;
            fChartItem.CategoryAxis.Axis.Visible = true;
            fChartItem.PlotArea = new PlotArea(new Style()) { Style = { BackgroundColor = { ColorExpression = "LightGrey" }, BorderStyle = { Default = "Solid" } } };
            fChartItem.ThreeDProperties = new ThreeDProperties();
            fChartItem.ThreeDProperties.Rotation = 30;
            fChartItem.ThreeDProperties.Shading = ThreeDProperties.Shadings.Simple;
            fChartItem.ThreeDProperties.WallThickness = 42;
            fChartItem.ThreeDProperties.DrawingStyle = ThreeDProperties.DrawingStyles.Cylinder;
            fChartItem.ThreeDProperties.Inclination = 30;
            fChartItem.ValueAxis = new ValueAxis();
            fChartItem.ValueAxis.Axis.MajorGridLines = new MajorGridLines();
            fChartItem.ValueAxis.Axis.MajorGridLines.Style = new Style();
            fChartItem.ValueAxis.Axis.MajorGridLines.Style.BorderStyle.Default = "Solid";
            fChartItem.ValueAxis.Axis.MajorGridLines.ShowGridLines = true;
            fChartItem.ValueAxis.Axis.Style = new Style();
            fChartItem.ValueAxis.Axis.Style.BorderStyle.Default = "Solid";
            fChartItem.ValueAxis.Axis.MinorGridLines = new MinorGridLines();
            fChartItem.ValueAxis.Axis.MinorGridLines.Style = new Style();
            fChartItem.ValueAxis.Axis.MinorGridLines.Style.BorderStyle.Default = "Solid";
            fChartItem.ValueAxis.Axis.MajorTickMarks = Axis.TickMarks.Inside;
            fChartItem.ValueAxis.Axis.Visible = true;
            fChartItem.ValueAxis.Axis.Scalar = true;
            // Min is given as an RDL string, starting the value axis at zero.
            fChartItem.ValueAxis.Axis.Min = "0";
        }

        /// <summary>
        /// Joins the three parts with underscores; for example ("Grouping", "S_cat", 3) gives
        /// "Grouping_S_cat_3".
        /// </summary>
        private String GenerateName(String component, String constant, int number)
        {
            return component + "_" + constant + "_" + number;
        }

        public String ChartTitle
        {
            get
            {
                return fChartTitle;
            }

            set
            {
                fChartTitle = value;
            }
        }

        public string XAxisTitle
        {
            get
            {
                return fXAxisTitle;
            }

            set
            {
                fXAxisTitle = value;
            }
        }

        public string YAxisTitle
        {
            get
            {
                return fYAxisTitle;
            }

            set
            {
                fYAxisTitle = value;
            }
        }

        /// <summary>
        /// Reads the type that the constructor chain assigned; there is no setter.
        /// </summary>
        public ChartTypes GetChartType
        {
            get
            {
                return fChartItem.Type;
            }
        }

        public bool ThreeDPropertyEnabled
        {
            get
            {
                return f3DPropertyEnabled;
            }

            set
            {
                f3DPropertyEnabled = value;
            }
        }

        /// <summary>
        /// Applies all pending state to fChartItem and returns it. Categories are converted before
        /// series, so category groupings take the lower counter values. For example, with two
        /// category groupings and one series grouping, the names are Grouping_D_cat_1,
        /// Grouping_D_cat_2 and Grouping_S_cat_3. Each call converts the queued items again and
        /// advances the counter further.
        /// </summary>
        internal ChartItem GetMSChartItemInstance()
        {
            // A Title object is created only when a title is assigned; otherwise the ChartItem's
            // Title is left as it is.
            if (fChartTitle.Assigned())
            {
                fChartItem.Title = new Title();
                fChartItem.Title.Style = new Style();
                fChartItem.Title.Style.FontSize.Expression = "12pt";
                fChartItem.Title.Style.TextAlign = "Center";
                fChartItem.Title.Caption = fChartTitle;
            }

            if (fRCCategoryGroupings.DynamicGroupings.Count > 0)
                PrepareCategoryGroupings();

            if (fRCSeriesGroupings.DynamicGroupings.Count > 0)
                PrepareSeriesGroupings();

            if (fRCChartData.Count > 0)
                PrepareDataItems();

            // Static series must follow PrepareSeriesGroupings. That method replaces
            // SeriesGroupings with a new list, which would discard a static grouping added
            // earlier, whereas PrepareStaticSeries appends to whatever list already exists.
            if (fRCSeriesGroupings.StaticSeries.Count > 0)
                PrepareStaticSeries();

            if (fXAxisTitle.Assigned())
            {
                fChartItem.CategoryAxis.Axis.Title = new Title();
                fChartItem.CategoryAxis.Axis.Title.Caption = fXAxisTitle;
            }

            if (fYAxisTitle.Assigned())
            {
                fChartItem.ValueAxis.Axis.Title = new Title();
                fChartItem.ValueAxis.Axis.Title.Caption = fYAxisTitle;
            }

            fChartItem.ThreeDProperties.Enabled = f3DPropertyEnabled;

            return fChartItem;
        }

        /// <summary>
        /// Collects every static legend label into one SeriesGrouping of StaticMembers, using each
        /// expression's display text. It appends that grouping after any dynamic series groupings.
        /// </summary>
        private void PrepareStaticSeries()
        {
            // Creates the list only when PrepareSeriesGroupings has not already made one.
            if (fChartItem.SeriesGroupings.NotAssigned())
                fChartItem.SeriesGroupings = new List<SeriesGrouping>();
            SeriesGrouping seriesGrouping = new SeriesGrouping();
            seriesGrouping.StaticSeries = new List<StaticMember>();
            StaticMember staticMember;
            foreach (RCRDLExpression stringExpresssion in fRCSeriesGroupings.StaticSeries)
            {
                staticMember = new StaticMember(stringExpresssion.GetRDLDisplayText());
                seriesGrouping.StaticSeries.Add(staticMember);
            }
            fChartItem.SeriesGroupings.Add(seriesGrouping);
        }

        /// <summary>
        /// Rebuilds ChartData from scratch. Each queued RCDataPoint becomes its own ChartSeries
        /// holding exactly one DataPoint, so three data items yield three series.
        /// </summary>
        private void PrepareDataItems()
        {
            fChartItem.ChartData = new List<ChartSeries>();
            ChartSeries chartSeries;
            DataPoint dataPoint;

            foreach (RCDataPoint rcdatapoint in fRCChartData)
            {
                chartSeries = new ChartSeries();
                dataPoint = new DataPoint();
                dataPoint.DataValues = new List<DataValue>();
                // Labels are optional; a point without one gets no DataLabel.
                if (rcdatapoint.Label.Assigned())
                {
                    dataPoint.DataLabel = new DataLabel(rcdatapoint.Label.GetRDLDisplayText());
                    dataPoint.DataLabel.Visible = true;
                }

                foreach (RCRDLExpression expression in rcdatapoint.DataValues)
                {
                    // The leading "=" turns the RDL text into an expression, so text such as
                    // Fields!Amount.Value becomes =Fields!Amount.Value.
                    dataPoint.DataValues.Add(new DataValue("=" + expression.GetRDLText()));
                }

                chartSeries.DataPoints.Add(dataPoint);
                fChartItem.ChartData.Add(chartSeries);
            }
        }

        /// <summary>
        /// Replaces SeriesGroupings with one dynamic SeriesGrouping per queued RCDynamicGrouping.
        /// Each gets a freshly numbered name, an optional label and one group expression per report
        /// field.
        /// </summary>
        private void PrepareSeriesGroupings()
        {
            fChartItem.SeriesGroupings = new List<SeriesGrouping>();
            SeriesGrouping rdlInstance;
            foreach (RCDynamicGrouping dg in fRCSeriesGroupings.DynamicGroupings)
            {
                rdlInstance = new SeriesGrouping();
                rdlInstance.DynamicSeries = new DynamicSeries();
                rdlInstance.DynamicSeries.Grouping = new Grouping();
                // The pre-increment means the first grouping name uses 1, not the 0 already used
                // in the chart item's name.
                rdlInstance.DynamicSeries.Grouping.Name = GenerateName("Grouping", "S_cat", ++felementUniqueNo);

                if (dg.Label.Assigned())
                    rdlInstance.DynamicSeries.Label = dg.Label.GetRDLDisplayText();

                foreach (RCReportField field in dg.GroupExpressions)
                {
                    // GetFieldValue supplies each field's expression text. A grouping built from
                    // several fields groups on all of them.
                    rdlInstance.DynamicSeries.Grouping.GroupExpressions.Add(new Expression(field.GetFieldValue));
                }
                fChartItem.SeriesGroupings.Add(rdlInstance);
            }
        }

        /// <summary>
        /// Mirrors PrepareSeriesGroupings for the category axis, with names using the D_cat
        /// constant. It runs first in GetMSChartItemInstance and so takes the first counter values.
        /// </summary>
        private void PrepareCategoryGroupings()
        {
            fChartItem.CategoryGroupings = new List<CategoryGrouping>();
            CategoryGrouping rdlInstance;
            foreach (RCDynamicGrouping dg in fRCCategoryGroupings.DynamicGroupings)
            {
                rdlInstance = new CategoryGrouping();
                rdlInstance.DynamicCategories = new DynamicCategories();
                rdlInstance.DynamicCategories.Grouping = new Grouping();
                rdlInstance.DynamicCategories.Grouping.Name = GenerateName("Grouping", "D_cat", ++felementUniqueNo);

                if (dg.Label.Assigned())
                    rdlInstance.DynamicCategories.Label = dg.Label.GetRDLDisplayText();

                foreach (RCReportField field in dg.GroupExpressions)
                {
                    rdlInstance.DynamicCategories.Grouping.GroupExpressions.Add(new Expression(field.GetFieldValue));
                }
                fChartItem.CategoryGroupings.Add(rdlInstance);
            }
        }

        private SeriesGrouping CreateSeriesGroupingInstance(string seriesLabel)
        {
            SeriesGrouping rdlInstance = new SeriesGrouping();
            rdlInstance.DynamicSeries = new DynamicSeries();
            rdlInstance.DynamicSeries.Grouping = new Grouping();
            rdlInstance.DynamicSeries.Grouping.Name = GenerateName("Grouping", "S_cat", felementUniqueNo);
            rdlInstance.DynamicSeries.Label = seriesLabel;
            return rdlInstance;
        }

        /// <summary>
        /// Only queues the grouping; PrepareSeriesGroupings builds the RDL series grouping later.
        /// The overloads differ in taking one field or a field list, and in whether a legend label
        /// expression is given.
        /// </summary>
        public void AddSeriesFieldItem(RCReportField reportField, RCRDLExpression seriesLabel)
        {
            fRCSeriesGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportField, seriesLabel));
        }

        public void AddSeriesFieldItem(RCReportFields reportFieldList, RCRDLExpression seriesLabel)
        {
            // The field list is passed as an array, so this single grouping groups on every listed
            // field.
            fRCSeriesGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportFieldList.ToArray(), seriesLabel));
        }

        public void AddSeriesFieldItem(RCReportField reportField)
        {
            fRCSeriesGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportField));
        }

        public void AddSeriesFieldItem(RCReportFields reportFieldList)
        {
            fRCSeriesGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportFieldList.ToArray()));
        }

        private void CreateCategoryGroupings()
        {
            if (fChartItem.CategoryGroupings.NotAssigned())
            {
                fChartItem.CategoryGroupings = new List<CategoryGrouping>();
            }
        }

        private CategoryGrouping CreateCategoryGroupingInstance(string categoryLabel)
        {
            CategoryGrouping rdlInstance = new CategoryGrouping();
            rdlInstance.DynamicCategories = new DynamicCategories();
            rdlInstance.DynamicCategories.Grouping = new Grouping();
            rdlInstance.DynamicCategories.Grouping.Name = GenerateName("Grouping", "D_cat", felementUniqueNo);
            rdlInstance.DynamicCategories.Label = categoryLabel;
            return rdlInstance;
        }

        /// <summary>
        /// Queues a category grouping that PrepareCategoryGroupings converts later. The four
        /// overloads match the series ones.
        /// </summary>
        public void AddCategoryFieldItem(RCReportField reportField, RCRDLExpression categoryLabel)
        {
            fRCCategoryGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportField, categoryLabel));
        }

        public void AddCategoryFieldItem(RCReportFields reportFieldList, RCRDLExpression categoryLabel)
        {
            fRCCategoryGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportFieldList.ToArray(), categoryLabel));
        }

        public void AddCategoryFieldItem(RCReportField reportField)
        {
            fRCCategoryGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportField));
        }

        public void AddCategoryFieldItem(RCReportFields reportFieldList)
        {
            fRCCategoryGroupings.DynamicGroupings.Add(new RCDynamicGrouping(reportFieldList.ToArray()));
        }
    }

    /// <summary>
    /// Shared base for column, bar and area charts. It adds a stackable subtype and a method for
    /// standard data items.
    /// </summary>
    public abstract class StackableChart : RCReportChart
    {
        protected StackableChart(ChartTypes chartType)
            : base(chartType)
        {
        }

        public StackableChartSubType SubType
        {
            get
            {
                // Converts through ChartSubTypes by underlying numeric value. Each
                // StackableChartSubType member therefore maps to the ChartSubTypes member with the
                // same number.
                return (StackableChartSubType)fChartItem.Subtype;
            }

            set
            {
                fChartItem.Subtype = (ChartSubTypes)value;
            }
        }

        /// <summary>
        /// Queues the item's data point and, when the item has a legend label, a static series
        /// member. Items without a label add no member, so the static list can be shorter than the
        /// data list.
        /// </summary>
        public void AddDataFieldItem(RCReportChartStdDataItem dataItem)
        {
            fRCChartData.Add(dataItem.GetDataPoint());
            if (dataItem.LegendSaticLabel.Assigned())
                fRCSeriesGroupings.StaticSeries.Add(dataItem.LegendSaticLabel);
        }
    }

    /// <summary>
    /// Base for pie and doughnut charts. It has an explodable subtype and otherwise matches
    /// StackableChart.
    /// </summary>
    public abstract class ExplodableChart : RCReportChart
    {
        protected ExplodableChart(ChartTypes chartType)
            : base(chartType)
        {
        }

        public ExplodableChartSubType SubType
        {
            get
            {
                return (ExplodableChartSubType)fChartItem.Subtype;
            }

            set
            {
                fChartItem.Subtype = (ChartSubTypes)value;
            }
        }

        public void AddDataFieldItem(RCReportChartStdDataItem valueItem)
        {
            fRCChartData.Add(valueItem.GetDataPoint());

            if (valueItem.LegendSaticLabel.Assigned())
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
        }
    }

    /// <summary>
    /// Fixes the chart type to Stock; the subclasses choose the stock subtype.
    /// </summary>
    public abstract class RCReportStockChart : RCReportChart
    {
        protected RCReportStockChart()
            : base(ChartTypes.Stock)
        {
        }
    }

    public class RCReportColumnChart : StackableChart
    {
        internal RCReportColumnChart(StackableChartSubType subType)
            : base(ChartTypes.Column)
        {
            // Runs after the base constructor, so it overwrites the default Subtype set in
            // InitializeChart.
            this.SubType = subType;
        }
    }

    public class RCReportBarChart : StackableChart
    {
        internal RCReportBarChart(StackableChartSubType subType)
            : base(ChartTypes.Bar)
        {
            this.SubType = subType;
        }
    }

    public class RCReportAreaChart : StackableChart
    {
        internal RCReportAreaChart(StackableChartSubType subType)
            : base(ChartTypes.Area)
        {
            this.SubType = subType;
        }
    }

    /// <summary>
    /// Line charts take their own subtype enum and standard data items, without sharing the
    /// stackable base.
    /// </summary>
    public class RCReportLineChart : RCReportChart
    {
        internal RCReportLineChart(LineChartSubType subType)
            : base(ChartTypes.Line)
        {
            this.SubType = subType;
        }

        public LineChartSubType SubType
        {
            get
            {
                return (LineChartSubType)fChartItem.Subtype;
            }

            set
            {
                fChartItem.Subtype = (ChartSubTypes)value;
            }
        }

        public void AddDataFieldItem(RCReportChartStdDataItem valueItem)
        {
            fRCChartData.Add(valueItem.GetDataPoint());

            if (valueItem.LegendSaticLabel.Assigned())
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
        }
    }

    public class RCReportPieChart : ExplodableChart
    {
        internal RCReportPieChart(ExplodableChartSubType subType)
            : base(ChartTypes.Pie)
        {
            this.SubType = subType;
        }
    }

    public class RCReportDoughNutChart :ExplodableChart
    {
        /// <summary>
        /// No subtype is assigned, so the default from InitializeChart stays.
        /// </summary>
        internal RCReportDoughNutChart()
            : base(ChartTypes.Doughnut)
        {
        }
    }

    public class RCReportBubbleChart : RCReportChart
    {
        internal RCReportBubbleChart()
            : base(ChartTypes.Bubble)
        {
            // Bubble charts expose no SubType property; the Default member is fixed here.
            fChartItem.Subtype = (ChartSubTypes)BubbleChartSubType.Default;
        }

        /// <summary>
        /// Takes XY-size data items. Each value of the resulting point becomes one DataValue in
        /// PrepareDataItems.
        /// </summary>
        public void AddDataFieldItem(RCReportChartXYSizeDataItem valueItem)
        {
            fRCChartData.Add(valueItem.GetDataPoint());

            if (valueItem.LegendSaticLabel.Assigned())
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
        }
    }

    public class RCReportXYScatterChart : RCReportChart
    {
        internal RCReportXYScatterChart(XYScatterChartSubType subType)
            : base(ChartTypes.Scatter)
        {
            this.SubType = subType;
        }

        public XYScatterChartSubType SubType
        {
            get
            {
                return (XYScatterChartSubType)fChartItem.Subtype;
            }

            set
            {
                fChartItem.Subtype = (ChartSubTypes)value;
            }
        }

        /// <summary>
        /// Scatter points come from XY data items, handled the same way as the other chart types'
        /// data items.
        /// </summary>
        public void AddDataFieldItem(RCReportChartXYDataItem valueItem)
        {
            fRCChartData.Add(valueItem.GetDataPoint());

            if (valueItem.LegendSaticLabel.Assigned())
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
        }
    }

    public class RCReportHighLowCloseChart : RCReportStockChart
    {
        internal RCReportHighLowCloseChart()
        {
            // Runs after RCReportStockChart's constructor has set the Stock type.
            fChartItem.Subtype = (ChartSubTypes)StockChartSubType.HighLowClose;
        }

        public void AddDataFieldItem(RCReportChartHighLowCloseDataItem valueItem)
        {
            fRCChartData.Add(valueItem.GetDataPoint());

            if (valueItem.LegendSaticLabel.Assigned())
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
        }
    }

    public class RCReportOpenHighLowCloseChart : RCReportStockChart
    {
        internal RCReportOpenHighLowCloseChart()
        {
            fChartItem.Subtype = (ChartSubTypes)StockChartSubType.OpenHighLowClose;
        }

        public void AddDataFieldItem(RCReportChartOpenHighLowCloseDataItem valueItem)
        {
            fRCChartData.Add(valueItem.GetDataPoint());

            if (valueItem.LegendSaticLabel.Assigned())
                fRCSeriesGroupings.StaticSeries.Add(valueItem.LegendSaticLabel);
        }
    }

    /// <summary>
    /// Inherits the open-high-low-close data method; only the subtype differs.
    /// </summary>
    public class RCReportCandleChart : RCReportOpenHighLowCloseChart
    {
        internal RCReportCandleChart()
        {
            // The base constructor first sets OpenHighLowClose, and this assignment then
            // overwrites it with CandleStick.
            fChartItem.Subtype = (ChartSubTypes)StockChartSubType.CandleStick;
        }
    }
}
