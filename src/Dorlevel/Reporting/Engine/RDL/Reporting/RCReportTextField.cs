using Dorlevel.Framework.Utils.Extensions;


namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    public class RCReportTextField : RCReportField
    {
        int fMaxLength;

        internal RCReportTextField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool IsHidenColumn, string NonResourcedcolCaption)
            : base(dataFieldName , dataTypeName, columnPriorityIndex, IsHidenColumn, NonResourcedcolCaption)
        {
        }

        public int MaxLength
        {
            get { return fMaxLength; }
            set { fMaxLength = value; }
        }

        internal override string GetFieldDisplayValue()
        {
            // A positive MaxLength crops through the report's custom code, for example
            // =Code.CropTextToMaxLength(Fields!Name.Value,20). Zero or a negative value shows the
            // whole value.
            if (fMaxLength > 0)
                return "=Code.CropTextToMaxLength(" + GetRDLTextForFunctionCalcs() + "," + fMaxLength + ")";
            return "=Fields!" + DataField + ".Value";
        }


        internal override string GetRDLTextForFunctionCalcs()
        {
            return "Fields!" + DataField + ".Value";
        }


        internal override string GetRDLTextForSumAvgFunctionCalcs()
        {
            return "Fields!" + DataField + ".Value";
        }
    }
}
