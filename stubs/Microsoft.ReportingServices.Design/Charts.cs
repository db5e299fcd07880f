// Stand-in for the RDL design model's charts (Microsoft.ReportingServices.Design.RdlModel, not served by NuGet): chart item, axes, legend, 3-D settings, category/series groupings and data points as 016's chart builders set them.
using System.Collections.Generic;
using Microsoft.ReportingServices.Design.Serialization;

namespace Microsoft.ReportingServices.Design.RdlModel
{
    public enum ChartTypes
    {
        Column,
        Bar,
        Line,
        Pie,
        Scatter,
        Bubble,
        Area,
        Doughnut,
        Stock
    }

    /// <summary>Chart subtypes; the values are those 016's subtype enums cast to it.</summary>
    public enum ChartSubTypes
    {
        Plain = 0,
        Stacked = 1,
        PercentStacked = 2,
        Smooth = 3,
        Exploded = 6,
        Line = 7,
        SmoothLine = 8,
        HighLowClose = 9,
        OpenHighLowClose = 10,
        Candlestick = 11
    }

    public enum Palettes
    {
        Default,
        EarthTones,
        Excel,
        GrayScale,
        Light,
        Pastel,
        SemiTransparent,
        Chocolate
    }

    public class Title
    {
        public string Caption { get; set; }
        public Style Style { get; set; }
    }

    public class Legend
    {
        public enum Positions
        {
            TopLeft,
            TopCenter,
            TopRight,
            LeftTop,
            LeftCenter,
            LeftBottom,
            RightTop,
            RightCenter,
            RightBottom,
            BottomLeft,
            BottomCenter,
            BottomRight,
            Right
        }

        public bool Visible { get; set; }
        public Positions Position { get; set; }
    }

    public class MajorGridLines
    {
        public bool ShowGridLines { get; set; }
        public Style Style { get; set; }
    }

    public class MinorGridLines
    {
        public bool ShowGridLines { get; set; }
        public Style Style { get; set; }
    }

    public class Axis
    {
        public enum TickMarks
        {
            None,
            Inside,
            Outside,
            Cross
        }

        public bool Visible { get; set; }
        public Style Style { get; set; }
        public Title Title { get; set; }
        public TickMarks MajorTickMarks { get; set; }
        public MajorGridLines MajorGridLines { get; set; }
        public MinorGridLines MinorGridLines { get; set; }
        public string Min { get; set; }
        public bool Scalar { get; set; }
    }

    public class CategoryAxis
    {
        public CategoryAxis()
        {
            Axis = new Axis();
        }

        public Axis Axis { get; set; }
    }

    public class ValueAxis
    {
        public ValueAxis()
        {
            Axis = new Axis();
        }

        public Axis Axis { get; set; }
    }

    public class PlotArea
    {
        public PlotArea()
            : this(new Style())
        {
        }

        public PlotArea(Style style)
        {
            Style = style;
        }

        public Style Style { get; set; }
    }

    public class ThreeDProperties
    {
        public enum Shadings
        {
            None,
            Simple,
            Real
        }

        public enum DrawingStyles
        {
            Cube,
            Cylinder
        }

        public bool Enabled { get; set; }
        public int Rotation { get; set; }
        public int Inclination { get; set; }
        public Shadings Shading { get; set; }
        public int WallThickness { get; set; }
        public DrawingStyles DrawingStyle { get; set; }
    }

    public class DynamicCategories
    {
        public Grouping Grouping { get; set; }
        public string Label { get; set; }
    }

    public class CategoryGrouping
    {
        public DynamicCategories DynamicCategories { get; set; }
    }

    public class DynamicSeries
    {
        public Grouping Grouping { get; set; }
        public string Label { get; set; }
    }

    public class StaticMember
    {
        public StaticMember()
        {
        }

        public StaticMember(string label)
        {
            Label = label;
        }

        public string Label { get; set; }
    }

    public class SeriesGrouping
    {
        public DynamicSeries DynamicSeries { get; set; }

        [RdlItem("StaticMember")]
        public List<StaticMember> StaticSeries { get; set; }
    }

    public class DataValue
    {
        public DataValue()
        {
        }

        public DataValue(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
    }

    public class DataLabel
    {
        public DataLabel()
        {
        }

        public DataLabel(string value)
        {
            Value = value;
        }

        public string Value { get; set; }
        public bool Visible { get; set; }
    }

    public class DataPoint
    {
        public List<DataValue> DataValues { get; set; }
        public DataLabel DataLabel { get; set; }
    }

    public class ChartSeries
    {
        public ChartSeries()
        {
            DataPoints = new List<DataPoint>();
        }

        public List<DataPoint> DataPoints { get; set; }
    }

    [RdlElement("Chart")]
    public class ChartItem : ReportItem
    {
        public ChartTypes Type { get; set; }
        public ChartSubTypes Subtype { get; set; }
        public string DataSetName { get; set; }
        public bool PageBreakAtEnd { get; set; }
        public Title Title { get; set; }
        public Legend Legend { get; set; }
        public Palettes Palette { get; set; }
        public CategoryAxis CategoryAxis { get; set; }
        public ValueAxis ValueAxis { get; set; }
        public PlotArea PlotArea { get; set; }
        public ThreeDProperties ThreeDProperties { get; set; }
        public List<CategoryGrouping> CategoryGroupings { get; set; }
        public List<SeriesGrouping> SeriesGroupings { get; set; }
        public List<ChartSeries> ChartData { get; set; }
    }
}
