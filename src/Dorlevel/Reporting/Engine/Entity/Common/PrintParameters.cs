using System;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Defaults turn caption, company name, time stamp and page number on.
    /// ReportInputData.PrinterClass turns the last three off, so the output depends on whether
    /// MapToRID has copied these values across.
    /// </summary>
    [Serializable]
    public class PrintParameters
    {
        [NDisplayName(LangCommon.cCumulate)]
        public virtual bool Cumulate { get; set; }

        [NDisplayName(LangCommon.Direction)]
        public virtual PrinterOrientationEnum Orientation { get; set; }

        [NDisplayName(LangCommon.PrintCaption)]
        public virtual bool PrintCaption { get; set; }

        [NDisplayName(LangCommon.PrintCompanyName)]
        public virtual bool PrintCompanyName { get; set; }

        [NDisplayName(LangCommon.PrintTimeStamp)]
        public virtual bool PrintTimeStamp { get; set; }

        [NDisplayName(LangCommon.PrintPageNumber)]
        public virtual bool PrintPageNumber { get; set; }

        [NDisplayName(LangCommon.OutputFormat)]
        public virtual ReportContentTypeEnum OutputContentType { get; set; }


        [NDisplayName(LangCommon.DoNotPrintZeroValues)]
        public virtual bool DoNotPrintZeroValues { get; set; }

        /// <summary>
        /// The 50-character limit matches ReportInputData.ReportClass.Caption, which MapToRID
        /// copies this value into.
        /// </summary>
        [NDisplayName(LangCommon.Caption)]
        [NStringLength(50)]
        public virtual string Caption { get; set; }

        [NDisplayName(LangCommon.FitToPage)]
        public virtual bool FitToPage { get; set; }

        [NDisplayName(LangCommon.IncludeHyperlinks)]
        public virtual bool IncludeHyperlinks { get; set; }

        [NDisplayName(LangCommon.PrintReportInputFields)]
        public virtual bool PrintReportInputFields { get; set; }

        public virtual bool ShowSumAtPageEnd { get; set; }
        [NDisplayName(LangCommon.ShowSumAtReportEnd)]
        public virtual bool ShowSumAtReportEnd { get; set; }

        /// <summary>
        /// Returns the enum member name of Orientation, for example "Portrait".
        /// </summary>
        public virtual string OrientationAsString

        {

            get

            {

                return Orientation.ToString();

            }
        }


        public virtual string OutputContentTypeAsString

        {

            get

            {

                return OutputContentType.ToString();

            }
        }

        /// <summary>
        /// These values are what MapToRID pushes into Printer, Report and File when Parameters is
        /// set. Changing a default here changes the output of every report saved without explicit
        /// settings.
        /// </summary>
        public PrintParameters()
        {
            Orientation = PrinterOrientationEnum.Portrait;
            PrintCaption = true;
            PrintCompanyName = true;
            PrintPageNumber = true;
            PrintTimeStamp = true;
            // Html40 is the one format that RenderingOptions.GetReportName serves without
            // "attachment;".
            OutputContentType = ReportContentTypeEnum.Html40;
            FitToPage = false;
            ShowSumAtPageEnd = false;
            ShowSumAtReportEnd = false;
        }
    }
}
