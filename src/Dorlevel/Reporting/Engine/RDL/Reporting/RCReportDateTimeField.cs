using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    public class RCReportDateTimeField : RCReportField
    {
        string fDateTimeFormat;

        internal RCReportDateTimeField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool IsHidenColumn, string nonResColCaption, string dateTimeFormat)
            : base(dataFieldName, dataTypeName, columnPriorityIndex, IsHidenColumn, nonResColCaption)
        {
            fDateTimeFormat = dateTimeFormat;
        }

        /// <summary>
        /// This only takes effect once GetFieldDisplayValue runs and copies it into
        /// fDateTimeFormat. Until then, the calc texts use the constructor format.
        /// </summary>
        public string Format { get; set; }

        internal override string GetFieldDisplayValue()
        {
            if (Format != null)
                fDateTimeFormat = Format;
            // For example, DataField OrderDate with format dd.MM.yyyy yields
            // =format(Fields!OrderDate.Value,"dd.MM.yyyy").
            return "=format(Fields!" + this.DataField + ".Value,\"" + fDateTimeFormat + "\")";
        }

        internal override string GetRDLTextForFunctionCalcs()
        {
            return "format(Fields!" + this.DataField + ".Value,\"" + fDateTimeFormat + "\")";
        }

        internal override string GetRDLTextForSumAvgFunctionCalcs()
        {
            return "format(Fields!" + this.DataField + ".Value,\"" + fDateTimeFormat + "\")";
        }


    }
}
