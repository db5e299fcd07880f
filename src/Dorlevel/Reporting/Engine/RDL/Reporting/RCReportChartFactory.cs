namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// Creates report charts. Each chart type has an untitled overload and a titled one, and the
    /// titled public overload delegates to a private helper.
    /// </summary>
    public class RCReportChartFactory
    {
        public RCReportColumnChart CreateColumnChart(StackableChartSubType subType)
        {
            return new RCReportColumnChart(subType);
        }
        /// <summary>
        /// ChartTitle is assigned after the constructor runs, so it replaces any title the
        /// constructor set; null is passed through as given.
        /// </summary>
        private RCReportColumnChart fCreateColumnChart(StackableChartSubType subType, string chartTitle)
        {
            return new RCReportColumnChart(subType) { ChartTitle = chartTitle };
        }
        public RCReportColumnChart CreateColumnChart(StackableChartSubType subType, string chartTitle)
        {
            return fCreateColumnChart(subType, chartTitle);
        }

        public RCReportAreaChart CreateAreaChart(StackableChartSubType subType)
        {
            return new RCReportAreaChart(subType);
        }
        private RCReportAreaChart fCreateAreaChart(StackableChartSubType subType, string chartTitle)
        {
            return new RCReportAreaChart(subType) { ChartTitle = chartTitle };
        }
        public RCReportAreaChart CreateAreaChart(StackableChartSubType subType, string chartTitle)
        {
            return fCreateAreaChart(subType, chartTitle);
        }

        public RCReportBarChart CreateBarChart(StackableChartSubType subType)
        {
            return new RCReportBarChart(subType);
        }
        private RCReportBarChart fCreateBarChart(StackableChartSubType subType, string chartTitle)
        {
            return new RCReportBarChart(subType) { ChartTitle = chartTitle };
        }
        public RCReportBarChart CreateBarChart(StackableChartSubType subType, string chartTitle)
        {
            return fCreateBarChart(subType, chartTitle);
        }

        /// <summary>
        /// Bubble, candle, high-low-close and open-high-low-close charts take no subtype, unlike
        /// the stackable, line, pie and scatter charts.
        /// </summary>
        public RCReportBubbleChart CreateBubbleChart()
        {
            return new RCReportBubbleChart();
        }
        private RCReportBubbleChart fCreateBubbleChart(string chartTitle)
        {
            return new RCReportBubbleChart() { ChartTitle = chartTitle };
        }
        public RCReportBubbleChart CreateBubbleChart(string chartTitle)
        {
            return fCreateBubbleChart(chartTitle);
        }

        public RCReportCandleChart CreateCandleChart()
        {
            return new RCReportCandleChart();
        }
        private RCReportCandleChart fCreateCandleChart(string chartTitle)
        {
            return new RCReportCandleChart() { ChartTitle = chartTitle };
        }
        public RCReportCandleChart CreateCandleChart(string chartTitle)
        {
            return fCreateCandleChart(chartTitle);
        }

        public RCReportHighLowCloseChart CreateHighLowCloseChart()
        {
            return new RCReportHighLowCloseChart();
        }
        private RCReportHighLowCloseChart fCreateHighLowCloseChart(string chartTitle)
        {
            return new RCReportHighLowCloseChart() { ChartTitle = chartTitle };
        }
        public RCReportHighLowCloseChart CreateHighLowCloseChart(string chartTitle)
        {
            return fCreateHighLowCloseChart(chartTitle);
        }

        public RCReportLineChart CreateLineChart(LineChartSubType subType)
        {
            return new RCReportLineChart(subType);
        }
        private RCReportLineChart fCreateLineChart(LineChartSubType subType, string chartTitle)
        {
            return new RCReportLineChart(subType) { ChartTitle = chartTitle };
        }
        public RCReportLineChart CreateLineChart(LineChartSubType subType, string chartTitle)
        {
            return fCreateLineChart(subType,chartTitle);
        }

        public RCReportOpenHighLowCloseChart CreateOpenHighLowCloseChart()
        {
            return new RCReportOpenHighLowCloseChart();
        }
        /// <summary>
        /// Here the title parameter is named title rather than chartTitle; it is used the same way.
        /// </summary>
        private RCReportOpenHighLowCloseChart fCreateOpenHighLowCloseChart(string title)
        {
            return new RCReportOpenHighLowCloseChart() { ChartTitle = title };
        }
        public RCReportOpenHighLowCloseChart CreateOpenHighLowCloseChart(string chartTitle)
        {
            return fCreateOpenHighLowCloseChart(chartTitle);
        }

        public RCReportPieChart CreatePieChart(ExplodableChartSubType subType)
        {
            return new RCReportPieChart(subType);
        }
        private RCReportPieChart fCreatePieChart(ExplodableChartSubType subType, string chartTitle)
        {
            return new RCReportPieChart(subType) { ChartTitle = chartTitle };
        }
        public RCReportPieChart CreatePieChart(ExplodableChartSubType subType, string chartTitle)
        {
            return fCreatePieChart(subType, chartTitle);
        }

        public RCReportXYScatterChart CreateXYScatterChart(XYScatterChartSubType subType)
        {
            return new RCReportXYScatterChart(subType);
        }
        private RCReportXYScatterChart fCreateXYScatterChart(XYScatterChartSubType subType, string chartTitle)
        {
            return new RCReportXYScatterChart(subType) { ChartTitle = chartTitle };
        }
        public RCReportXYScatterChart CreateXYScatterChart(XYScatterChartSubType subType, string chartTitle)
        {
            return fCreateXYScatterChart(subType,chartTitle);
        }
    }
}
