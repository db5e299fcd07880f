using Dorlevel.Framework.Types;

namespace Dorlevel.HR.Lib.Constants.Payroll
{
    public class PayrollSchemaDefs
    {
        /// <summary>
        /// Schema codes. Each code must stay unique. Static readonly fields are read at run time,
        /// not inlined into callers.
        /// </summary>
        public static readonly string TURKIYE_PAYROLL_CALCULATION = "TR";
        public static readonly string TURKIYE_SEVERANCE_PAY_CALCULATION = "TRKIDEM";
        public static readonly string TURKIYE_PAY_IN_LIEU_OF_NOTICE = "TRIHBAR";
        public static readonly string TURKIYE_SEVERANCE_AND_PAY_IN_LIEU_OF_NOTICE = "TRKIDIHB";
        public static readonly string TURKIYE_COMPANY_DEBT_TO_EMPLOYEE = "TRKSRKBR";
        public static readonly string TURKIYE_COMPANY_ADVANCE_TO_EMPLOYEE = "TRKSRKAV";
    }
}
