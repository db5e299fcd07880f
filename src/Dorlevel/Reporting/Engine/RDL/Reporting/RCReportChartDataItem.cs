namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    #region RCReportChartDataItem
    /// <summary>
    /// Base for chart data items. Each subclass maps its named values onto fixed slots of
    /// fValueItemList, and GetDataPoint emits them in slot order.
    /// </summary>
    public abstract class RCReportChartDataItem
    {
        /// <summary>
        /// The array length is fixed by the subclass constructor and never grows. Every property
        /// setter writes a slot index that must be below that length.
        /// </summary>
        internal RCRDLExpression[] fValueItemList;
        RCRDLExpression fLegendStaticLabel;
        RCRDLExpression fDataPointLabel;
        /// <summary>
        /// Becomes true only through the DataPointLabel setter and is never reset.
        /// </summary>
        bool fShowDataPoint;
        /// <summary>
        /// allowedSize is 1 for Std, 2 for XY, 3 for XY-size and high-low-close, and 4 for
        /// open-high-low-close.
        /// </summary>
        internal RCReportChartDataItem(int allowedSize)
        {
            fValueItemList = new RCRDLExpression[allowedSize];
        }
        public RCRDLExpression LegendSaticLabel
        {
            get { return fLegendStaticLabel; }
            set { fLegendStaticLabel = value; }
        }
        public RCRDLExpression DataPointLabel
        {
            get { return fDataPointLabel; }
            // Any assignment turns the label on, including null, so the data point then gets
            // whatever label was stored.
            set { fDataPointLabel = value; fShowDataPoint = true; }
        }
        /// <summary>
        /// Builds a new RCDataPoint on each call. Slots never assigned are added as null entries,
        /// and the legend label is not used here.
        /// </summary>
        internal RCDataPoint GetDataPoint()
        {
            RCDataPoint dp = new RCDataPoint();
            // Slot order becomes the order of DataValues, so reordering the slot indexes changes
            // the emitted data.
            foreach (RCRDLExpression exp in fValueItemList)
                dp.DataValues.Add(exp);
            if (fShowDataPoint)
                dp.Label = fDataPointLabel;
            return dp;
        }

    }
    #endregion

    #region RCReportChartXYDataItem
    public class RCReportChartXYDataItem : RCReportChartDataItem
    {
        /// <summary>
        /// Protected so a subclass can reserve more slots. X and Y always occupy slots 0 and 1.
        /// </summary>
        protected RCReportChartXYDataItem(int allowedSize, RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr)
            : base(allowedSize)
        {
            this.X_ValueExpr = x_ValueExpr;
            this.Y_ValueExpr = y_ValueExpr;
        }
        internal RCReportChartXYDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr)
            : this(2, x_ValueExpr, y_ValueExpr)
        { }

        public RCRDLExpression X_ValueExpr
        {
            get { return fValueItemList[0]; }
            set { fValueItemList[0] = value; }
        }
        public RCRDLExpression Y_ValueExpr
        {
            get { return fValueItemList[1]; }
            set { fValueItemList[1] = value; }
        }
    }
    #endregion RCReportChartXYDataItem

    #region RCReportChartStdDataItem
    public class RCReportChartStdDataItem : RCReportChartDataItem
    {
        internal RCReportChartStdDataItem(RCRDLExpression valueExpr)
            : base(1)
        {
            this.Value_Expr = valueExpr;
        }

        public RCRDLExpression Value_Expr
        {
            get { return fValueItemList[0]; }
            set { fValueItemList[0] = value; }
        }
    }
    #endregion RCReportChartStdDataItem

    #region RCReportChartXYSizeDataItem
    /// <summary>
    /// base(3) sizes the array before Size_ValueExpr writes slot 2. The base constructor fills
    /// slots 0 and 1 first.
    /// </summary>
    public class RCReportChartXYSizeDataItem : RCReportChartXYDataItem
    {
        internal RCReportChartXYSizeDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression size_ValueExpr)
            : base(3, x_ValueExpr, y_ValueExpr)
        {
            this.Size_ValueExpr = size_ValueExpr;
        }

        public RCRDLExpression Size_ValueExpr
        {
            get { return fValueItemList[2]; }
            set { fValueItemList[2] = value; }
        }
    }
    #endregion RCReportChartXYSizeDataItem

    #region RCReportChartHighLowCloseDataItem
    /// <summary>
    /// High, low and close occupy slots 0, 1 and 2 in that order.
    /// </summary>
    public class RCReportChartHighLowCloseDataItem : RCReportChartDataItem
    {

        protected RCReportChartHighLowCloseDataItem(int allowedSize, RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue)
            : base(allowedSize)
        {
            this.HighValue = highValue;
            this.LowValue = lowValue;
            this.CloseValue = closeValue;
        }
        internal RCReportChartHighLowCloseDataItem(RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue)
            : this(3, highValue, lowValue, closeValue)
        { }

        public RCRDLExpression HighValue
        {
            get { return fValueItemList[0]; }
            set { fValueItemList[0] = value; }
        }
        public RCRDLExpression LowValue
        {
            get { return fValueItemList[1]; }
            set { fValueItemList[1] = value; }
        }
        public RCRDLExpression CloseValue
        {
            get { return fValueItemList[2]; }
            set { fValueItemList[2] = value; }
        }
    }
    #endregion RCReportChartHighLowCloseDataItem

    #region RCReportChartOpenHighLowCloseDataItem
    /// <summary>
    /// Open is stored in slot 3, so the data point lists high, low, close, open rather than the
    /// argument order.
    /// </summary>
    public class RCReportChartOpenHighLowCloseDataItem : RCReportChartHighLowCloseDataItem
    {
        internal RCReportChartOpenHighLowCloseDataItem(RCRDLExpression openValue, RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue)
            : base(4, highValue, lowValue, closeValue)
        {
            // The base constructor has already sized the array to 4, so slot 3 exists here.
            this.OpenValue = openValue;
        }

        public RCRDLExpression OpenValue
        {
            get { return fValueItemList[3]; }
            set { fValueItemList[3] = value; }
        }
    }
    #endregion RCReportChartOpenHighLowCloseDataItem

    /// <summary>
    /// The overloads differ only in which labels they set. Object initializers run after the
    /// constructor, so setting DataPointLabel also turns the data point label on.
    /// </summary>
    public static class RCReportChartDataItemFactory
    {
        #region XY Datas

        public static RCReportChartXYDataItem CreateXYDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr)
        {
            return new RCReportChartXYDataItem(x_ValueExpr, y_ValueExpr);
        }
        public static RCReportChartXYDataItem CreateXYDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression dataPointLabel)
        {
            return new RCReportChartXYDataItem(x_ValueExpr, y_ValueExpr)
            {
                DataPointLabel = dataPointLabel
            };
        }

        public static RCReportChartXYDataItem CreateXYDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression dataPointLabel,RCRDLExpression legendSaticLabel)
        {
            return new RCReportChartXYDataItem(x_ValueExpr, y_ValueExpr)
            {
                DataPointLabel = dataPointLabel,
                LegendSaticLabel=legendSaticLabel
            };
        }

        #endregion XY Datas

        #region Std Datas

        public static RCReportChartStdDataItem CreateStdDataItem(RCRDLExpression valueExpr)
        {
            return new RCReportChartStdDataItem(valueExpr);
        }
        public static RCReportChartStdDataItem CreateStdDataItem(RCRDLExpression valueExpr, RCRDLExpression dataPointLabel)
        {
            return new RCReportChartStdDataItem(valueExpr)
            {
                DataPointLabel = dataPointLabel
            };
        }

        public static RCReportChartStdDataItem CreateStdDataItem(RCRDLExpression valueExpr, RCRDLExpression dataPointLabel,RCRDLExpression legendSaticLabel)
        {
            return new RCReportChartStdDataItem(valueExpr)
            {
                LegendSaticLabel =legendSaticLabel,
                DataPointLabel = dataPointLabel
            };
        }

        #endregion Std Datas

        #region XY Size Datas
        
        public static RCReportChartXYSizeDataItem CreateXYSizeDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression size_ValueExpr)
        {
            return new RCReportChartXYSizeDataItem(x_ValueExpr, y_ValueExpr, size_ValueExpr);
        }
        public static RCReportChartXYSizeDataItem CreateXYSizeDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression size_ValueExpr, RCRDLExpression dataPointLabel)
        {
            return new RCReportChartXYSizeDataItem(x_ValueExpr, y_ValueExpr, size_ValueExpr)
            {
                DataPointLabel = dataPointLabel
            };
        }

        public static RCReportChartXYSizeDataItem CreateXYSizeDataItem(RCRDLExpression x_ValueExpr, RCRDLExpression y_ValueExpr, RCRDLExpression size_ValueExpr, RCRDLExpression dataPointLabel,RCRDLExpression legendSaticLabel)
        {
            return new RCReportChartXYSizeDataItem(x_ValueExpr, y_ValueExpr, size_ValueExpr)
            {
                LegendSaticLabel=legendSaticLabel,
                DataPointLabel = dataPointLabel
            };
        }
        #endregion XY Size Datas

        #region high low close Datas

        public static RCReportChartHighLowCloseDataItem CreateHighLowCloseDataItem(RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue)
        {
            return new RCReportChartHighLowCloseDataItem(highValue, lowValue, closeValue);
        }
        /// <summary>
        /// No DataPointLabel is assigned here, so the created item's data point stays without a
        /// label.
        /// </summary>
        public static RCReportChartHighLowCloseDataItem CreateHighLowCloseDataItem(RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue,RCRDLExpression legendSaticLabel)
        {
            return new RCReportChartHighLowCloseDataItem(highValue, lowValue, closeValue)
            {
                LegendSaticLabel = legendSaticLabel
            };
        }
        public static RCReportChartHighLowCloseDataItem CreateHighLowCloseDataItem(RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue, RCRDLExpression dataPointLabel,RCRDLExpression legendSaticLabel)
        {
            return new RCReportChartHighLowCloseDataItem(highValue, lowValue, closeValue)
            {
                DataPointLabel = dataPointLabel,
                LegendSaticLabel=legendSaticLabel
            };
        }
        #endregion high low close Datas

        #region open high low close Datas

        /// <summary>
        /// Despite the method name, this builds an open-high-low-close item; openValue is taken
        /// first but stored last.
        /// </summary>
        public static RCReportChartOpenHighLowCloseDataItem CreateOpenHighCloseDataItem(RCRDLExpression openValue, RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue)
        {
            return new RCReportChartOpenHighLowCloseDataItem(openValue, highValue, lowValue, closeValue);
        }
        public static RCReportChartOpenHighLowCloseDataItem CreateOpenHighCloseDataItem(RCRDLExpression openValue, RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue, RCRDLExpression dataPointLabel)
        {
            return new RCReportChartOpenHighLowCloseDataItem(openValue, highValue, lowValue, closeValue)
            {
                DataPointLabel = dataPointLabel
            };
        }
        public static RCReportChartOpenHighLowCloseDataItem CreateOpenHighCloseDataItem(RCRDLExpression openValue, RCRDLExpression highValue, RCRDLExpression lowValue, RCRDLExpression closeValue, RCRDLExpression dataPointLabel,RCRDLExpression legendSaticLabel)
        {
            return new RCReportChartOpenHighLowCloseDataItem(openValue, highValue, lowValue, closeValue)
            {
                LegendSaticLabel=legendSaticLabel,
                DataPointLabel = dataPointLabel
            };
        }

        #endregion open high low close Datas
    }
}
