/*
 * Builds the report's column field objects and hands each one the settings that the constructor
 * reads once from the report input. Those settings are the zero-suppression flag, the output
 * content type, a number-format data object, a table of scale values keyed by number type, and a
 * tr-TR culture used for date patterns. Float-point fields get the scale looked up for their type.
 * Date fields get a pattern from the culture. Text and expression fields get only their column
 * arguments.
 */
using System.Collections;
using System.Globalization;
using Dorlevel.Common.Products.NDS;
using Dorlevel.Framework.Entity.NDS;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    public class RCReportFieldFactory
    {
        readonly Dorlevel.Reporting.Engine.Entity.Common.ReportInputData fReportInputData;
        readonly NDSData fNDSData;
        readonly bool fDoNotPrintZeroValues;
        readonly Dorlevel.Reporting.Engine.Entity.Common.ReportContentTypeEnum fOutputContentType;
        readonly Hashtable fScaleValueList;
        private CultureInfo fcurrentCulture;

        /// <summary>
        /// Copies each scale from the input's Scale object into a Hashtable keyed by NDSType. None
        /// has no input scale, so it is fixed at 1.0.
        /// </summary>
        Hashtable GetScaleValueList()
        {
            Dorlevel.Reporting.Engine.Entity.Common.ReportInputData.ScaleClass scales = fReportInputData.Scale;
            Hashtable num2thash = new Hashtable();
            num2thash[NDSType.Amount] = scales.Amount;
            num2thash[NDSType.CurrencyAmount] = scales.CurAmount;
            num2thash[NDSType.CurrencyPrice] = scales.CurPrice;
            num2thash[NDSType.FirmCurrencyAmount] = scales.FirmCurAmount;
            num2thash[NDSType.FX] = scales.FX;
            num2thash[NDSType.Price] = scales.Price;
            num2thash[NDSType.Quantity] = scales.Quantity;
            num2thash[NDSType.Ratio] = scales.Ratio;
            num2thash[NDSType.None] = 1.0;
            return num2thash;
        }

        public RCReportFieldFactory(Dorlevel.Reporting.Engine.Entity.Common.ReportInputData reportInputData)
        {
            fReportInputData = reportInputData;
            fNDSData = NDS.Get();
            // Must come after fReportInputData is assigned, because GetScaleValueList reads it.
            fScaleValueList = GetScaleValueList();
            fOutputContentType = fReportInputData.File.OutputContentType;
            fDoNotPrintZeroValues = fReportInputData.Report.DoNotPrintZeroValues;
            fcurrentCulture = CultureInfo.GetCultureInfoByIetfLanguageTag("tr-TR");
        }
        public RCReportTextField CreateRCReportTextField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption)
        {
            return new RCReportTextField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, fieldCaption);
        }
        public RCReportIntegerField CreateRCReportIntegerField(string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, string fieldCaption)
        {
            return new RCReportIntegerField(fDoNotPrintZeroValues, dataFieldName, dataTypeName, columnIndex, isHidenColumn, fieldCaption);
        }

        public RCReportFloatPointField CreateRCReportFloatPointField(string dataFieldName, string dataTypeName, int columnIndex, bool isHidenColumn, NDSType ndsType, string fieldCaption)
        {
            // A type missing from the table returns null, and the unboxing cast to double then
            // throws. So each value stored in the table must be a boxed double.
            return new RCReportFloatPointField(fDoNotPrintZeroValues, dataFieldName, dataTypeName, columnIndex, isHidenColumn, ndsType, fNDSData, (double)fScaleValueList[ndsType], fieldCaption, fOutputContentType);
        }

        public RCReportDateTimeField CreateRCReportDateTimeField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption)
        {
            // Uses the culture's full date-and-time pattern, so the field shows both the date and
            // the time.
            return new RCReportDateTimeField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, fieldCaption, fcurrentCulture.DateTimeFormat.FullDateTimePattern);
        }

        public RCReportDateTimeField CreateRCReportDateField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption)
        {
            // Same field type as the date-time field, but with the short date pattern, so only the
            // date is shown.
            return new RCReportDateTimeField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, fieldCaption, fcurrentCulture.DateTimeFormat.ShortDatePattern);
        }

        public RCReportExpressionField CreateRCReportRDLExpressionField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool isHidenColumn, string fieldCaption, RCRDLExpression rdlExpression)
        {
            return new RCReportExpressionField(dataFieldName, dataTypeName, columnPriorityIndex, isHidenColumn, fieldCaption, rdlExpression);
        }
    }
}
