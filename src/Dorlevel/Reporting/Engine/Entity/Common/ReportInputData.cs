using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Settings shared by report runs. The four nested groups are created on first access and never
    /// replaced.
    /// </summary>
    [Serializable]
    public class ReportInputData : NEntity
    {
        #region Printer
        [Serializable]
        public class PrinterClass
        {
            /// <summary>
            /// Only the caption is printed by default. PrintParameters defaults differ, and
            /// MapToRID overwrites these values when Parameters is set.
            /// </summary>
            public PrinterClass()
            {
                Orientation = PrinterOrientationEnum.Portrait;
                PrintCaption = true;
                PrintCompanyName = false;
                PrintTimeStamp = false;
                PrintPageNumber = false;
            }
            [NDisplayName(LangCommon.Direction)]
            public virtual PrinterOrientationEnum Orientation
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.PrintCaption)]
            public virtual bool PrintCaption
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.PrintCompanyName)]
            public virtual bool PrintCompanyName
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.PrintTimeStamp)]
            public virtual bool PrintTimeStamp
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.PrintPageNumber)]
            public virtual bool PrintPageNumber
            {
                get;
                set;
            }

        }
        #endregion
        #region File
        [Serializable]
        public class FileClass
        {
            public FileClass()
            {
                OutputContentType = ReportContentTypeEnum.Html40;
            }

            [NDisplayName(LangCommon.OutputFormat)]
            public virtual ReportContentTypeEnum OutputContentType
            {
                get;
                set;
            }


        }
        #endregion
        #region Scale
        [Serializable]
        public class ScaleClass
        {
            public ScaleClass()
            {
                // Every factor starts at 1, not the default of 0 for double.
                Quantity = Ratio = Amount = CurAmount = FirmCurAmount = Price = FX = CurPrice = 1;
            }

            [NDisplayName(LangCommon.Quantity)]
            public virtual double Quantity
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.NosRatio)]
            public virtual double Ratio
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.Amount)]
            public virtual double Amount
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.CurrencyAmount)]
            public virtual double CurAmount
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.CountryCurrencyAmount)]
            public virtual double FirmCurAmount
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.UnitPrice)]
            public virtual double Price
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.ExchangeRate)]
            public virtual double FX
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.CurrencyUnitCost)]
            public virtual double CurPrice
            {
                get;
                set;
            }
        }
        #endregion
        #region Report
        [Serializable]
        public class ReportClass
        {
            /// <summary>
            /// These assignments restate the bool defaults, so everything starts off.
            /// </summary>
            public ReportClass()
            {
                DoNotPrintZeroValues = false;
                FitToPage = false;
                IncludeHyperlinks = false;
                PrintReportInputFields = false;
            }

            [NDisplayName(LangCommon.DoNotPrintZeroValues)]
            public virtual bool DoNotPrintZeroValues
            {
                get;
                set;
            }

            [NStringLength(50)]
            [NDisplayName(LangCommon.Caption)]
            public virtual string Caption
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.FitToPage)]
            public virtual bool FitToPage
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.IncludeHyperlinks)]
            public virtual bool IncludeHyperlinks
            {
                get;
                set;
            }
            
            public virtual string RootWebApp
            {
                get;
                set;
            }

            [NDisplayName(LangCommon.PrintReportInputFields)]
            public virtual bool PrintReportInputFields
            {
                get;
                set;
            }
        }
        #endregion

        /// <summary>
        /// Filled lazily by the getters below, so Scale, Report, File and Printer never return
        /// null. They have no setters, so callers change settings in place.
        /// </summary>
        private PrinterClass fPrinter;
        private FileClass fFile;
        private ScaleClass fScale;
        private ReportClass fReport;


        public virtual ScaleClass Scale
        {
            get
            {
                return  fScale ?? (fScale = new ScaleClass());
            }
        }

        public virtual ReportClass Report
        {
            get
            {
                return fReport ?? (fReport = new ReportClass());
            }
        }
        public virtual FileClass File
        {
            get
            {
                if (fFile == null)
                {
                    fFile = new FileClass();
                }
                return fFile;
            }
        }
        public virtual PrinterClass Printer
        {
            get
            {
                return fPrinter ?? (fPrinter = new PrinterClass());
            }
        }
        

        /// <summary>
        /// Always empty, since input data has no identity of its own.
        /// </summary>
        public override string EID
        {
            get { return string.Empty; }
        }
    }
}
