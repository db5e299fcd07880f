using Dorlevel.Common.Products.NDS;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// Derives from the integer field to reuse fDoNotPrintZerros, and replaces all three texts.
    /// </summary>
    public class RCReportFloatPointField : RCReportIntegerField
    {
        internal ReportContentTypeEnum fOutputContentType;
        private NDSType fNDSType;
        private NDSData fNDSData;
        private double fScaleValue;


        /// <summary>
        /// The scale is emitted quoted. For example, scale 1000 gives Fields!Amount.Value/"1000",
        /// with the double formatted in the current culture.
        /// </summary>
        string GetScaledFieldValue()
        {
            return "Fields!" + DataField + ".Value/\"" + fScaleValue + "\"";
        }

        internal RCReportFloatPointField(bool DoNotPrintZerros, string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, NDSType ndsType, NDSData nds, double scaleValue, string nonResourcedColCaption, ReportContentTypeEnum outputContentType)
            : base(DoNotPrintZerros,dataFieldName, dataTypeName, columnIndex, isHidenColumn, nonResourcedColCaption)
        {
            fOutputContentType = outputContentType;
            fScaleValue = scaleValue;
            fNDSData = nds;
            fNDSType = ndsType;
            this.TextAlign = "Right";
            Precision = 2;
        }

        /// <summary>
        /// XLS and XLSX get a CDbl-wrapped value so the cell holds a number. Other outputs get the
        /// formatted string.
        /// </summary>
        internal override string GetFieldDisplayValue()
        {
            if (fOutputContentType.isInList(ReportContentTypeEnum.XLS, ReportContentTypeEnum.XLSX))
                return "=" + GetRDLTextForFunctionCalcs();
            return "=" + GetTextWithNDSOptions();
        }

        /// <summary>
        /// The sections are positive;negative;zero;null, the same string the display expressions
        /// embed.
        /// </summary>
        public string GetDisplayFormat()
        {
            return GetPositiveFormat() + ";" + GetNegativeFormat() + ";" + GetZeroFormat() + ";" + GetNullFormat();
        }

        public NDSType NDS
        {
            get { return fNDSType; }
         }

        string GetTextWithNDSOptions()
        {
            return ("Format(" + GetScaledFieldValue() + ",\"" + GetPositiveFormat() + ";" + GetNegativeFormat() + ";" + GetZeroFormat() + ";" + GetNullFormat() + "\")");
        }

        internal override string GetRDLTextForFunctionCalcs()
        {
            // Formatting first rounds the scaled value to the displayed digits before converting
            // back to Double.
            return ("CDbl(Format(" + GetScaledFieldValue() + ",\"" + GetPositiveFormat() + ";" + GetNegativeFormat() + ";" + GetZeroFormat() + ";" + GetNullFormat() + "\"))");
        }

        /// <summary>
        /// Sum and Avg use the raw field value, neither scaled nor rounded.
        /// </summary>
        internal override string GetRDLTextForSumAvgFunctionCalcs()
        {
            return ("CDbl(Fields!" + DataField + ".Value)");
        }

        string GetNullFormat()
        {
            return "";
        }

        /// <summary>
        /// "#" with no fixed digits renders zero as empty.
        /// </summary>
        string GetZeroFormat()
        {
            if (fDoNotPrintZerros)
                return "#";
            return GetPositiveFormat();
        }

        /// <summary>
        /// The sign is written explicitly because a custom negative section shows no minus sign of
        /// its own.
        /// </summary>
        string GetNegativeFormat()
        {
            return "-" + GetPositiveFormat(); 
        }

        public int Precision { get; set; }
        public bool PrintZeroValues { get; set; }

        /// <summary>
        /// With no NDS and Precision 2, this gives "#,##0.##", or "#,##0.00" when PrintZeroValues
        /// is set. Precision 0 leaves "#,##0.". When an NDS type is set, the digit count comes from
        /// fNDSData and the digits are always '0'.
        /// </summary>
        string GetPositiveFormat()
        {
            string format = "#,##0.";
            char precisionChar;
            if (NDS.NotAssigned() || NDS == NDSType.None ) 
            {
                if (PrintZeroValues)
                    precisionChar = '0';
                else
                    precisionChar = '#';
                for (int i = 0; i < Precision; i++)
                    format += precisionChar;
            }
            else
            { 
                precisionChar = '0';
                for (int i = 0; i < fNDSData.Value(fNDSType); i++)
                    format += precisionChar;
            }
            return format;
        }
    }
}
