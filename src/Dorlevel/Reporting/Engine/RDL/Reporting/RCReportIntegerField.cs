using Dorlevel.Framework.Utils.Extensions;


namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    public class RCReportIntegerField : RCReportField
    {
        internal bool fDoNotPrintZerros;

        internal RCReportIntegerField(bool DoNotPrintZerros, string dataFieldName, string dataTypeName, int columnPriorIndex, bool isHidenColumn, string nonResourcedColCaption)
            : base(dataFieldName, dataTypeName, columnPriorIndex, isHidenColumn, nonResourcedColCaption)
        {
            // Setting TextAlign here creates a CellStyle, so the collection's default style is
            // never cloned onto this field.
            this.TextAlign = "Right";
            fDoNotPrintZerros = DoNotPrintZerros;
        }


        internal override string GetFieldDisplayValue()
        {
            // The value is compared against the string "0"; rows matching that comparison display
            // as empty.
            if (fDoNotPrintZerros)
                return "=iif(Fields!" + DataField + ".Value = \"0\", \"\", CInt(Fields!" + DataField + ".Value))";
            return "=CInt(Fields!" + DataField + ".Value)";
        }

        internal override string GetRDLTextForFunctionCalcs()
        {
            return "CInt(Fields!" + DataField + ".Value)";
        }


        internal override string GetRDLTextForSumAvgFunctionCalcs()
        {
            return "CInt(Fields!" + DataField + ".Value)";
        }

    }
}
