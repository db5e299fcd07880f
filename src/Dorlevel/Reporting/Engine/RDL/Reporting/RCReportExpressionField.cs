using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// A field whose value is an RDL expression rather than a plain dataset column. DataField still
    /// keys it in the fields collection.
    /// </summary>
    public class RCReportExpressionField : RCReportField
    {
        private RCRDLExpression frdlExpression;
        /// <summary>
        /// Replacing the expression changes the output of all three text methods.
        /// </summary>
        public RCRDLExpression VBExpression
        {
            get { return frdlExpression; }
            set { frdlExpression = value; }
        }

        internal RCReportExpressionField(string dataFieldName, string dataTypeName, int columnPriorityIndex, bool IsHidenColumn, string nonResColCaption, RCRDLExpression rdlExpression)
            : base(dataFieldName,dataTypeName, columnPriorityIndex, IsHidenColumn, nonResColCaption)
        {
            frdlExpression = rdlExpression;
        }

        /// <summary>
        /// Display uses GetRDLDisplayText while the calcs use GetRDLText. The expression is
        /// dereferenced without a null check.
        /// </summary>
        internal override string GetFieldDisplayValue()
        {
            return frdlExpression.GetRDLDisplayText();
        }

        internal override string GetRDLTextForFunctionCalcs()
        {
            return frdlExpression.GetRDLText();
        }


        internal override string GetRDLTextForSumAvgFunctionCalcs()
        {
            return frdlExpression.GetRDLText();
        }
    }
}
