// Stand-in for the DevExpress Spreadsheet chart API (not served by NuGet): a worksheet's charts (type, title, series ranges) read through EPPlus.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using OfficeOpenXml;
using OfficeOpenXml.Drawing.Chart;

namespace DevExpress.Spreadsheet.Charts
{
    public enum ChartType
    {
        ColumnClustered, ColumnStacked, ColumnFullStacked, Column3DClustered, Column3DStacked, Column3DFullStacked, Column3DStandard,
        BarClustered, BarStacked, BarFullStacked, Bar3DClustered, Bar3DStacked, Bar3DFullStacked,
        Line, LineStacked, LineFullStacked, LineMarker, LineStackedMarker, LineFullStackedMarker, Line3D,
        Pie, PieExploded, Pie3D, Pie3DExploded, PieOfPie, BarOfPie,
        Doughnut, DoughnutExploded,
        Area, AreaStacked, AreaFullStacked, Area3D, Area3DStacked, Area3DFullStacked,
        ScatterMarkers, ScatterLine, ScatterLineMarkers, ScatterSmooth, ScatterSmoothMarkers,
        Bubble, Bubble3D,
        Radar, RadarMarkers, RadarFilled,
        StockHighLowClose, StockOpenHighLowClose, StockVolumeHighLowClose, StockVolumeOpenHighLowClose,
        Surface, SurfaceWireframe, SurfaceContour, SurfaceContourWireframe
    }

    public class ChartText
    {
        internal ChartText(string plainText) { PlainText = plainText ?? string.Empty; }

        public string PlainText { get; }
    }

    public class ChartData
    {
        internal ChartData(Range rangeValue) { RangeValue = rangeValue; }

        public Range RangeValue { get; }
    }

    public class Series
    {
        internal Series(Worksheet worksheet, ExcelChartSerie serie)
        {
            Values = new ChartData(ParseRange(worksheet, serie.Series));
            Arguments = new ChartData(ParseRange(worksheet, serie.XSeries));
            string name = serie.Header;
            if (string.IsNullOrEmpty(name) && serie.HeaderAddress != null)
            {
                var header = ParseRange(worksheet, serie.HeaderAddress.Address);
                if (header != null)
                    name = header.Worksheet.GetCellValue(header.LeftColumnIndex, header.TopRowIndex).TextValue;
            }
            SeriesName = new ChartText(name);
        }

        public ChartData Values { get; }
        public ChartData Arguments { get; }
        public ChartText SeriesName { get; }

        // "Sheet 1'!$B$2:$B$9" or "Sheet1!B2:B9" -> the range on that worksheet
        private static Range ParseRange(Worksheet worksheet, string reference)
        {
            if (string.IsNullOrWhiteSpace(reference)) return null;
            var match = Regex.Match(reference.Trim(), @"^(?:'?(?<sheet>(?:[^'!]|'')+)'?!)?(?<address>\$?[A-Za-z]+\$?\d+(?::\$?[A-Za-z]+\$?\d+)?)$");
            if (!match.Success) return null;
            var sheet = match.Groups["sheet"].Success ? worksheet.Workbook.FindWorksheet(match.Groups["sheet"].Value.Replace("''", "'")) : worksheet;
            if (sheet == null) return null;
            return Range.FromAddress(sheet, new ExcelAddressBase(match.Groups["address"].Value.Replace("$", string.Empty)));
        }
    }

    public class ChartView
    {
        internal ChartView(ChartType viewType, IEnumerable<Series> series)
        {
            ViewType = viewType;
            Series = series.ToList();
        }

        public ChartType ViewType { get; }
        public IEnumerable<Series> Series { get; }
    }

    public class Chart
    {
        internal Chart(Worksheet worksheet, ExcelChart chart)
        {
            Name = chart.Name;
            Title = new ChartText(ReadTitle(chart));
            Series = chart.Series.OfType<ExcelChartSerie>().Select(s => new Series(worksheet, s)).ToList();

            // one view per chart type group of the plot area
            var views = new List<ChartView>();
            var groups = chart.PlotArea.ChartTypes.Count > 0 ? chart.PlotArea.ChartTypes.OfType<ExcelChart>().ToList() : new List<ExcelChart> { chart };
            foreach (var group in groups)
            {
                var type = ToChartType(group.ChartType);
                if (type.HasValue)
                    views.Add(new ChartView(type.Value, group.Series.OfType<ExcelChartSerie>().Select(s => new Series(worksheet, s))));
            }
            Views = views;
        }

        public string Name { get; }
        public ChartText Title { get; }
        public IEnumerable<Series> Series { get; }
        public IEnumerable<ChartView> Views { get; }

        // the text runs of the chart's own title (c:chart/c:title), without creating one when the chart has none
        private static string ReadTitle(ExcelChart chart)
        {
            var chartNode = chart.ChartXml.DocumentElement?.ChildNodes.OfType<System.Xml.XmlElement>().FirstOrDefault(e => e.LocalName == "chart");
            var titleNode = chartNode?.ChildNodes.OfType<System.Xml.XmlElement>().FirstOrDefault(e => e.LocalName == "title");
            if (titleNode == null) return string.Empty;
            return string.Concat(titleNode.GetElementsByTagName("t", "http://schemas.openxmlformats.org/drawingml/2006/main").OfType<System.Xml.XmlElement>().Select(t => t.InnerText));
        }

        private static ChartType? ToChartType(eChartType type)
        {
            switch (type)
            {
                case eChartType.ColumnClustered: return ChartType.ColumnClustered;
                case eChartType.ColumnStacked: return ChartType.ColumnStacked;
                case eChartType.ColumnStacked100: return ChartType.ColumnFullStacked;
                case eChartType.Column3D: return ChartType.Column3DStandard;
                case eChartType.ColumnClustered3D: return ChartType.Column3DClustered;
                case eChartType.ColumnStacked3D: return ChartType.Column3DStacked;
                case eChartType.ColumnStacked1003D: return ChartType.Column3DFullStacked;
                case eChartType.BarClustered: return ChartType.BarClustered;
                case eChartType.BarStacked: return ChartType.BarStacked;
                case eChartType.BarStacked100: return ChartType.BarFullStacked;
                case eChartType.BarClustered3D: return ChartType.Bar3DClustered;
                case eChartType.BarStacked3D: return ChartType.Bar3DStacked;
                case eChartType.BarStacked1003D: return ChartType.Bar3DFullStacked;
                case eChartType.Line: return ChartType.Line;
                case eChartType.LineStacked: return ChartType.LineStacked;
                case eChartType.LineStacked100: return ChartType.LineFullStacked;
                case eChartType.LineMarkers: return ChartType.LineMarker;
                case eChartType.LineMarkersStacked: return ChartType.LineStackedMarker;
                case eChartType.LineMarkersStacked100: return ChartType.LineFullStackedMarker;
                case eChartType.Line3D: return ChartType.Line3D;
                case eChartType.Pie: return ChartType.Pie;
                case eChartType.PieExploded: return ChartType.PieExploded;
                case eChartType.Pie3D: return ChartType.Pie3D;
                case eChartType.PieExploded3D: return ChartType.Pie3DExploded;
                case eChartType.PieOfPie: return ChartType.PieOfPie;
                case eChartType.BarOfPie: return ChartType.BarOfPie;
                case eChartType.Doughnut: return ChartType.Doughnut;
                case eChartType.DoughnutExploded: return ChartType.DoughnutExploded;
                case eChartType.Area: return ChartType.Area;
                case eChartType.AreaStacked: return ChartType.AreaStacked;
                case eChartType.AreaStacked100: return ChartType.AreaFullStacked;
                case eChartType.Area3D: return ChartType.Area3D;
                case eChartType.AreaStacked3D: return ChartType.Area3DStacked;
                case eChartType.AreaStacked1003D: return ChartType.Area3DFullStacked;
                case eChartType.XYScatter: return ChartType.ScatterMarkers;
                case eChartType.XYScatterLines: return ChartType.ScatterLineMarkers;
                case eChartType.XYScatterLinesNoMarkers: return ChartType.ScatterLine;
                case eChartType.XYScatterSmooth: return ChartType.ScatterSmoothMarkers;
                case eChartType.XYScatterSmoothNoMarkers: return ChartType.ScatterSmooth;
                case eChartType.Bubble: return ChartType.Bubble;
                case eChartType.Bubble3DEffect: return ChartType.Bubble3D;
                case eChartType.Radar: return ChartType.Radar;
                case eChartType.RadarMarkers: return ChartType.RadarMarkers;
                case eChartType.RadarFilled: return ChartType.RadarFilled;
                case eChartType.StockHLC: return ChartType.StockHighLowClose;
                case eChartType.StockOHLC: return ChartType.StockOpenHighLowClose;
                case eChartType.StockVHLC: return ChartType.StockVolumeHighLowClose;
                case eChartType.StockVOHLC: return ChartType.StockVolumeOpenHighLowClose;
                case eChartType.Surface: return ChartType.Surface;
                case eChartType.SurfaceWireframe: return ChartType.SurfaceWireframe;
                case eChartType.SurfaceTopView: return ChartType.SurfaceContour;
                case eChartType.SurfaceTopViewWireframe: return ChartType.SurfaceContourWireframe;
                default: return null;
            }
        }
    }
}
