using Microsoft.ReportingServices.Design.RdlModel;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    public class RCRDLExpressionFactory
    {
        /// <summary>
        /// Only this assembly can create a factory; the two static creators work without an
        /// instance.
        /// </summary>
        internal RCRDLExpressionFactory()
        {
        }

        public static RCRDLExpression CreateFieldValueRDLExpression(RCReportField reportField)
        {
            return new RCRDLExpressionFieldValue(reportField);
        }

        public RCRDLExpression CreateFunctionedRDLExpression(RCReportField reportField, RCRDLFunctions rdlFunction)
        {
            return new RCRDLExpressionFunctioned(reportField, rdlFunction);
        }

        public RCRDLExpression CreateCustomRDLExpression(string customRDLtext)
        {
            return new RCRDLExpressionCustom(customRDLtext);
        }

        public RCRDLExpression CreateColumnCaptionRDLExpression(RCReportField reportField)
        {
            return new RCRDLExpressionColCaption(reportField);
        }

        public static RCRDLExpression CreateCaption(string caption)
        {
            return new RCRDLColCaption(caption);
        }
        public RCRDLExpression CreateParameterRDLExpression(string parameterName)
        {
            return new RCRDLExpressionParameter(parameterName);
        }

        /// <summary>
        /// Only the parameter's Name is used; its other settings play no part in the expression.
        /// </summary>
        public RCRDLExpression CreateParameterRDLExpression(ReportParameter reportParameter)
        {
            return new RCRDLExpressionParameter(reportParameter.Name);
        }
    }
}
