using System;
using Dorlevel.Reporting.Contract.Enum;
using Dorlevel.Framework.Utils.Extensions;
using Microsoft.ReportingServices.Design.RdlModel;

namespace Dorlevel.Reporting.Engine.RDL.Reporting
{
    /// <summary>
    /// Base for the pieces of report text written into the RDL; subclasses supply the text, the
    /// display text, the action link and a default alignment.
    /// </summary>
    public abstract class RCRDLExpression
    {
        private string fCustomTextAlign;

        internal abstract string GetRDLDisplayText();

        internal abstract string GetRDLText();

        internal abstract string GetActionURL();

        public string TextAlign
        {
            // A value set through the setter wins over the subclass default once it counts as
            // assigned; otherwise the subclass decides.
            get
            {
                if (fCustomTextAlign.Assigned())
                    return fCustomTextAlign;
                return GetTextAlign();
            }

            set
            {
                fCustomTextAlign = value;
            }
        }

        protected abstract string GetTextAlign();

    }

    /// <summary>
    /// Shows a single field's value and takes its alignment and link from that field.
    /// </summary>
    class RCRDLExpressionFieldValue : RCRDLExpression
    {
        private RCReportField fReportField;

        public RCRDLExpressionFieldValue(RCReportField reportField)
        {
            if (reportField.NotAssigned())
                throw new Exception("Can not creat FieldValueRDLExpression instance with unassigned reportfield instance");
            fReportField = reportField;
        }

        internal override string GetRDLDisplayText()
        {
            return fReportField.GetFieldDisplayValue();
        }

        internal override string GetRDLText()
        {
            return fReportField.GetRDLTextForFunctionCalcs();
        }

        internal override string GetActionURL()
        {
            return fReportField.Url;
        }

        protected override string GetTextAlign()
        {
            return fReportField.TextAlign;
        }
    }

    class RCRDLExpressionFunctioned : RCRDLExpression
    {
        private RCReportField freportField;

        private RCRDLFunctions fFunctype;

        public RCRDLExpressionFunctioned(RCReportField reportField, RCRDLFunctions rdlFunction)
        {
            if (reportField.NotAssigned())
                throw new Exception("Can not creat FuntionedRDLExpression instance with unassigned reportfield instance");
            fFunctype = rdlFunction;
            freportField = reportField;
        }

        internal override string GetRDLText()
        {
            // Sum and Avg take their argument from a separate field rendering; every other
            // function uses the general one. The function name is the enum member's name, giving
            // e.g. "Sum(...)".
            if (fFunctype == RCRDLFunctions.Sum || fFunctype == RCRDLFunctions.Avg)
            {
                return fFunctype.ToString() + "(" + freportField.GetRDLTextForSumAvgFunctionCalcs() + ")";
            }

            return fFunctype.ToString() + "(" + freportField.GetRDLTextForFunctionCalcs() + ")";
        }

        /// <summary>
        /// Floating-point fields are wrapped in Format with the field's display format, giving
        /// "=Format(Avg(...),\"&lt;format&gt;\")"; other fields get just "=" in front. GetRDLText
        /// has no "=", so it can be nested in other expressions.
        /// </summary>
        internal override string GetRDLDisplayText()
        {
            if (typeof(RCReportFloatPointField).IsInstanceOfType(freportField))
            {
                return "=Format(" + GetRDLText() + ",\"" + ((RCReportFloatPointField)freportField).GetDisplayFormat() + "\")";
            }

            return "=" + GetRDLText();
        }

        protected override string GetTextAlign()
        {
            return freportField.TextAlign;
        }

        internal override string GetActionURL()
        {
            return freportField.Url;
        }
    }

    /// <summary>
    /// The text is used as given for both the expression and the display, so any leading "=" must
    /// come from the caller. Alignment is always Left and there is no link.
    /// </summary>
    class RCRDLExpressionCustom : RCRDLExpression
    {


        private string fCustomText;

        public RCRDLExpressionCustom(string customRdlText)
        {
            fCustomText = customRdlText;
        }

        internal override string GetRDLText()
        {
            return fCustomText;
        }

        internal override string GetRDLDisplayText()
        {
            return fCustomText;
        }
        protected override string GetTextAlign()
        {
            return "Left";
        }

        internal override string GetActionURL()
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Header cell showing the field's caption as literal text; alignment is always Left and there
    /// is no link.
    /// </summary>
    class RCRDLExpressionColCaption : RCRDLExpression
    {
        private RCReportField fReportField;

        public RCRDLExpressionColCaption(RCReportField reportField)
        {
            if (reportField.NotAssigned())
                throw new Exception("Can not creat ColumnCaptionRDLExpression instance with unassigned reportfield instance.");
            fReportField = reportField;
        }

        internal override string GetRDLText()
        {
            return fReportField.FieldCaption;
        }

        internal override string GetRDLDisplayText()
        {
            return fReportField.FieldCaption;
        }

        protected override string GetTextAlign()
        {
            return "Left";
        }

        internal override string GetActionURL()
        {
            return string.Empty;
        }
    }

    class RCRDLColCaption : RCRDLExpression
    {
        private string _caption;

        public RCRDLColCaption(string caption)
        {
            _caption = caption;
        }

        internal override string GetRDLText()
        {
            return _caption;
        }

        internal override string GetRDLDisplayText()
        {
            return _caption;
        }

        protected override string GetTextAlign()
        {
            return "Left";
        }

        internal override string GetActionURL()
        {
            return string.Empty;
        }
    }

    public class RCRDLExpressionParameter : RCRDLExpression
    {
        private string fparameterName;

        public RCRDLExpressionParameter(string parameterName)
        {
            fparameterName = parameterName;
        }

        internal override string GetRDLDisplayText()
        {
            return "=" + GetRDLText();
        }

        /// <summary>
        /// A parameter named Year gives "Parameters!Year.Value"; the display text becomes
        /// "=Parameters!Year.Value".
        /// </summary>
        internal override string GetRDLText()
        {
            return "Parameters!" + fparameterName + ".Value";
        }

        protected override string GetTextAlign()
        {
            return "Left";
        }

        internal override string GetActionURL()
        {
            return string.Empty;
        }
    }
}
